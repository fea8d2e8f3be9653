/*
 * Three shop messages share one pattern of protobuf reading and writing over the SilentOrbit
 * ProtocolBuffers parser. GC_SYN_COMMONSHOP_INOF carries a nested _DBCommonShop as field 1 and a
 * bool as field 2, GC_SYN_SECRETSHOP_INOF carries a _DBSecretShop and a bool the same way, and
 * CG_REFRESH_SHOP has no fields. Each type offers Deserialize overloads that end at end of stream,
 * at a varint length prefix, or at a caller-given length, plus Serialize, SerializeToBytes and
 * SerializeLengthDelimited. The two bool-carrying messages assign their bool a default before
 * reading, so that value stands whenever field 2 is absent.
 */
#pragma warning disable 1591
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  /// <summary>
  /// 同步普通商店信息
  /// </summary>
  [global::System.Serializable]
  public class GC_SYN_COMMONSHOP_INOF {
    /// <summary>
    /// Each value is paired with an m_isHave_ flag. Its setter sets the flag to true on every call,
    /// and nothing here clears it.
    /// </summary>
    private bool m_isHave_shop;
    private _DBCommonShop m_shop;
    private bool m_isHave_isCommonShop;
    private bool m_isCommonShop;
    public GC_SYN_COMMONSHOP_INOF() {
    }

    /// <summary>
    /// Deserialize the instance from the stream.
    /// </summary>
    public static GC_SYN_COMMONSHOP_INOF Deserialize(global::System.IO.Stream stream) {
      GC_SYN_COMMONSHOP_INOF instance = new GC_SYN_COMMONSHOP_INOF();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint length prefix in front of the message body; the two-argument overload does
    /// the reading.
    /// </summary>
    public static GC_SYN_COMMONSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SYN_COMMONSHOP_INOF instance = new GC_SYN_COMMONSHOP_INOF();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, with no prefix read from the stream.
    /// </summary>
    public static GC_SYN_COMMONSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SYN_COMMONSHOP_INOF instance = new GC_SYN_COMMONSHOP_INOF();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SYN_COMMONSHOP_INOF Deserialize (byte[] buffer)
    {
      GC_SYN_COMMONSHOP_INOF instance = new GC_SYN_COMMONSHOP_INOF();
      // The whole buffer is read as one message, ending at the buffer's end, and the MemoryStream
      // is disposed before the method returns.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance. A shop already set is filled in place, and isCommonShop is
    /// reset to its default before reading.
    /// </summary>
    public static GC_SYN_COMMONSHOP_INOF Deserialize(byte[] buffer, GC_SYN_COMMONSHOP_INOF instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Deserialize an instance from the stream into the supplied instance.
    /// </summary>
    public static GC_SYN_COMMONSHOP_INOF Deserialize(global::System.IO.Stream stream, GC_SYN_COMMONSHOP_INOF instance) {
      // Before any key is read, isCommonShop is set to true through its setter. A message without
      // field 2 therefore reads as true, and has_isCommonShop is true whatever the input was. All
      // three stream readers apply this default.
      instance.isCommonShop = true;
      while (true)
      {
        // Reading stops only when ReadByte returns -1, so the message must occupy the rest of the
        // stream.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        // Key 10 is field 1 with wire type 2, a length-delimited nested shop. Key 16 is field 2
        // with wire type 0, a varint read as a bool. Other keys, including field 2 under a
        // different wire type, fall through and are skipped.
        switch (keyByte){
          case 10:
            // A second field 1, or an instance that already holds a shop, merges the new bytes
            // into that existing object instead of replacing it.
            if (instance.shop == null) {
              instance.shop = _DBCommonShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            // A later field 2 overwrites an earlier one, so the last occurrence in the stream
            // wins.
            instance.isCommonShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        // An unmatched key is decoded in full from its first byte, and SkipKey then steps over its
        // value according to the wire type, so unknown fields are dropped.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Protobuf field numbers start at 1, so decoding field 0 means the reader has lost its
        // place, and reading stops with an exception.
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

    return instance;
    }
    public static GC_SYN_COMMONSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_COMMONSHOP_INOF instance)
    {
      instance.isCommonShop = true;
      // The prefix is the body length, and adding the position after the prefix gives the absolute
      // end. For example, prefix 12 read at position 3 leaves the position at 4 and the limit at
      // 16.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly at the limit ends the message. A nested read that overran it throws,
        // and a stream that ends early throws EndOfStreamException instead of returning a partial
        // result.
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
        switch (keyByte){
          case 10:
            if (instance.shop == null) {
              instance.shop = _DBCommonShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            instance.isCommonShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static GC_SYN_COMMONSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length, GC_SYN_COMMONSHOP_INOF instance)
    {
      // The default is applied first, as in the other readers, and the body is then bounded by the
      // caller's length without reading any prefix.
      instance.isCommonShop = true;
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
        switch (keyByte){
          case 10:
            if (instance.shop == null) {
              instance.shop = _DBCommonShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            instance.isCommonShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_SYN_COMMONSHOP_INOF instance)
    {
      // The shop is written only when non-null, but field 2 is written whenever its has_ flag is
      // set, even when the value is false. An instance filled by any Deserialize overload
      // therefore always writes field 2, because the default assignment set the flag. A newly
      // constructed instance with no setter call writes neither field.
      if (instance.shop != null) {
        stream.WriteByte(10);
          // The shop is written to a scratch MemoryStream first so that its length prefix can come
          // before it. Only shopLength bytes of the backing array from GetBuffer are copied,
          // because that array can be longer than the data.
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBCommonShop.Serialize(ms, instance.shop);
            uint shopLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, shopLength);
            stream.Write(ms.GetBuffer(), 0, (int)shopLength);
          }
      }
      if (instance.has_isCommonShop) {
        stream.WriteByte(16);
        // The bool is written as the varint that key 16 announces, so ReadBool on the reading side
        // decodes it.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isCommonShop);
      }
    }

    public static byte[] SerializeToBytes(GC_SYN_COMMONSHOP_INOF instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_COMMONSHOP_INOF instance)
    {
      // The message is built in full first so that its byte count is known for the varint prefix
      // written ahead of it.
      byte[] bytes = SerializeToBytes(instance);      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    public bool has_shop{
      get {
        return m_isHave_shop;
      }
    }
    public _DBCommonShop shop {
      get {
        return m_shop;
      }
      set {
        m_shop = value;
        m_isHave_shop = true;
      }
    }
    /// <summary>
    /// True once the isCommonShop setter has run, including the default assignment made by every
    /// Deserialize overload. It is not a record of whether field 2 appeared in the input.
    /// </summary>
    public bool has_isCommonShop{
      get {
        return m_isHave_isCommonShop;
      }
    }
    public bool isCommonShop {
      get {
        return m_isCommonShop;
      }
      set {
        m_isCommonShop = value;
        m_isHave_isCommonShop = true;
      }
    }
  }
  /// <summary>
  /// 同步神秘商店信息
  /// </summary>
  [global::System.Serializable]
  public class GC_SYN_SECRETSHOP_INOF {
    /// <summary>
    /// Same layout as the common-shop message: each value is paired with a flag that its setter
    /// sets to true and nothing clears.
    /// </summary>
    private bool m_isHave_shop;
    private _DBSecretShop m_shop;
    private bool m_isHave_isRefresh;
    private bool m_isRefresh;
    public GC_SYN_SECRETSHOP_INOF() {
    }

    /// <summary>
    /// Deserialize the instance from the stream.
    /// </summary>
    public static GC_SYN_SECRETSHOP_INOF Deserialize(global::System.IO.Stream stream) {
      GC_SYN_SECRETSHOP_INOF instance = new GC_SYN_SECRETSHOP_INOF();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SYN_SECRETSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SYN_SECRETSHOP_INOF instance = new GC_SYN_SECRETSHOP_INOF();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SYN_SECRETSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SYN_SECRETSHOP_INOF instance = new GC_SYN_SECRETSHOP_INOF();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SYN_SECRETSHOP_INOF Deserialize (byte[] buffer)
    {
      // Reads the whole buffer as one message until its end, then disposes the MemoryStream.
      GC_SYN_SECRETSHOP_INOF instance = new GC_SYN_SECRETSHOP_INOF();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    public static GC_SYN_SECRETSHOP_INOF Deserialize(byte[] buffer, GC_SYN_SECRETSHOP_INOF instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Deserialize an instance from the stream into the supplied instance.
    /// </summary>
    public static GC_SYN_SECRETSHOP_INOF Deserialize(global::System.IO.Stream stream, GC_SYN_SECRETSHOP_INOF instance) {
      // isRefresh defaults to false before reading, so a message without field 2 reads as false.
      // The assignment goes through the setter, so has_isRefresh is true after any read.
      instance.isRefresh = false;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        // Same key bytes as the common-shop message: 10 is the length-delimited nested shop as
        // field 1, and 16 is the varint bool as field 2. Any other key is skipped below.
        switch (keyByte){
          case 10:
            // An existing shop is merged into rather than replaced, so repeated field 1 data
            // accumulates in one object.
            if (instance.shop == null) {
              instance.shop = _DBSecretShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            // The last field 2 in the stream decides the final value.
            instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        // Unknown keys are decoded in full and their values skipped by wire type. Only a key that
        // decodes to field 0 stops the read.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

    return instance;
    }
    public static GC_SYN_SECRETSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_SECRETSHOP_INOF instance)
    {
      instance.isRefresh = false;
      // Turns the varint body length into an absolute end position, so the loop reads exactly that
      // many bytes after the prefix. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The message ends only by reaching the limit exactly. An overrun throws
        // InvalidOperationException, and an early end of stream throws EndOfStreamException.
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
        switch (keyByte){
          case 10:
            if (instance.shop == null) {
              instance.shop = _DBSecretShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static GC_SYN_SECRETSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length, GC_SYN_SECRETSHOP_INOF instance)
    {
      // Applies the false default, then reads exactly length bytes from the current position with
      // no prefix.
      instance.isRefresh = false;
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
        switch (keyByte){
          case 10:
            if (instance.shop == null) {
              instance.shop = _DBSecretShop.DeserializeLengthDelimited(stream);
            }
            else {
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.shop);
            }
            continue;
          case 16:
            instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_SYN_SECRETSHOP_INOF instance)
    {
      // As in the common-shop message, the shop is written only when non-null, while field 2 is
      // written whenever has_isRefresh is set. A deserialized instance therefore always writes
      // isRefresh, even when it is false.
      if (instance.shop != null) {
        stream.WriteByte(10);
          // The nested shop's length must be known before its bytes, so it is written to a scratch
          // stream first, and only shopLength bytes of the backing array are copied.
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBSecretShop.Serialize(ms, instance.shop);
            uint shopLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, shopLength);
            stream.Write(ms.GetBuffer(), 0, (int)shopLength);
          }
      }
      if (instance.has_isRefresh) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isRefresh);
      }
    }

    public static byte[] SerializeToBytes(GC_SYN_SECRETSHOP_INOF instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_SECRETSHOP_INOF instance)
    {
      // Builds the full message in memory to learn its size, then writes that size as a varint
      // followed by the bytes.
      byte[] bytes = SerializeToBytes(instance);      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    public bool has_shop{
      get {
        return m_isHave_shop;
      }
    }
    public _DBSecretShop shop {
      get {
        return m_shop;
      }
      set {
        m_shop = value;
        m_isHave_shop = true;
      }
    }
    /// <summary>
    /// Becomes true once the isRefresh setter runs, which every Deserialize overload does through
    /// its default assignment.
    /// </summary>
    public bool has_isRefresh{
      get {
        return m_isHave_isRefresh;
      }
    }
    public bool isRefresh {
      get {
        return m_isRefresh;
      }
      set {
        m_isRefresh = value;
        m_isHave_isRefresh = true;
      }
    }
  }
  /// <summary>
  /// 刷新商店
  /// </summary>
  [global::System.Serializable]
  public class CG_REFRESH_SHOP {
    public CG_REFRESH_SHOP() {
    }

    /// <summary>
    /// Deserialize the instance from the stream.
    /// </summary>
    public static CG_REFRESH_SHOP Deserialize(global::System.IO.Stream stream) {
      CG_REFRESH_SHOP instance = new CG_REFRESH_SHOP();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_REFRESH_SHOP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_REFRESH_SHOP instance = new CG_REFRESH_SHOP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_REFRESH_SHOP DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_REFRESH_SHOP instance = new CG_REFRESH_SHOP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_REFRESH_SHOP Deserialize (byte[] buffer)
    {
      CG_REFRESH_SHOP instance = new CG_REFRESH_SHOP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    public static CG_REFRESH_SHOP Deserialize(byte[] buffer, CG_REFRESH_SHOP instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Deserialize an instance from the stream into the supplied instance.
    /// </summary>
    public static CG_REFRESH_SHOP Deserialize(global::System.IO.Stream stream, CG_REFRESH_SHOP instance) {
      // The type declares no fields, so every key is skipped. The loop only steps over values
      // until end of stream, accepting and dropping any content unless a key decodes to field 0.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

    return instance;
    }
    public static CG_REFRESH_SHOP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REFRESH_SHOP instance)
    {
      // The length prefix still bounds the read, so the stream is left just past this message's
      // bytes even though nothing is kept. For example, a prefix of 0 returns at once with the
      // position just after that one byte.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static CG_REFRESH_SHOP DeserializeLength(global::System.IO.Stream stream, int length, CG_REFRESH_SHOP instance)
    {
      // Consumes exactly length bytes of fields, discarding them, and leaves the stream at the end
      // of that range.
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
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
    /// writes only a zero length prefix.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REFRESH_SHOP instance)
    {
    }

    public static byte[] SerializeToBytes(CG_REFRESH_SHOP instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REFRESH_SHOP instance)
    {
      // With an empty body, bytes.Length is 0, and the only output is the one-byte varint for that
      // zero.
      byte[] bytes = SerializeToBytes(instance);      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}

#endregion
