/*
 * Reads and writes one protocol-buffer message that holds up to four nested _DBPlayerCollection
 * values (card, talisman, quartz and intimacy) as fields 1 to 4. It uses the SilentOrbit
 * ProtocolBuffers parser for varints and for skipping unknown data. The Deserialize overloads
 * differ only in where the message ends: at end of stream, at a length read from a varint prefix,
 * or at a length the caller gives. Each one fills an instance through the property setters and
 * merges into nested objects that are already present. Serialize writes each non-null field, and
 * SerializeToBytes and SerializeLengthDelimited build on it to produce a byte array or a copy with
 * a length prefix.
 */
#pragma warning disable 1591
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  [global::System.Serializable]
  public class GC_RET_COLLECTION {
    /// <summary>
    /// Each value field has an m_isHave_ flag beside it. The matching property setter sets the flag
    /// to true whenever it runs, even when the value is null, and no code here sets it back to
    /// false.
    /// </summary>
    private bool m_isHave_card;
    private _DBPlayerCollection m_card;
    private bool m_isHave_talisman;
    private _DBPlayerCollection m_talisman;
    private bool m_isHave_quartz;
    private _DBPlayerCollection m_quartz;
    private bool m_isHave_intimacy;
    private _DBPlayerCollection m_intimacy;
    public GC_RET_COLLECTION() {
    }

    /// <summary>
    /// Deserialize the instance from the stream.
    /// </summary>
    public static GC_RET_COLLECTION Deserialize(global::System.IO.Stream stream) {
      GC_RET_COLLECTION instance = new GC_RET_COLLECTION();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_RET_COLLECTION DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_RET_COLLECTION instance = new GC_RET_COLLECTION();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position; no prefix is expected in the stream.
    /// </summary>
    public static GC_RET_COLLECTION DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_RET_COLLECTION instance = new GC_RET_COLLECTION();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_RET_COLLECTION Deserialize (byte[] buffer)
    {
      GC_RET_COLLECTION instance = new GC_RET_COLLECTION();
      // The MemoryStream spans the whole buffer, so the message is read up to the buffer's end,
      // and the stream is disposed before the method returns.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer into an existing instance: nested messages already set are filled in place
    /// rather than replaced.
    /// </summary>
    public static GC_RET_COLLECTION Deserialize(byte[] buffer, GC_RET_COLLECTION instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize (ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Deserialize an instance from the stream into the supplied instance.
    /// </summary>
    public static GC_RET_COLLECTION Deserialize(global::System.IO.Stream stream, GC_RET_COLLECTION instance) {
      // Reads key after key until ReadByte returns -1, so the message must run to the end of the
      // stream. An empty stream leaves the instance untouched.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        // Each known key is matched as a single byte equal to (field << 3) | wire type. So 10, 18,
        // 26 and 34 are fields 1 to 4 with wire type 2, which is length-delimited. A field 1 sent
        // with another wire type, such as key byte 8 for a varint, misses the switch and is
        // skipped below.
        switch (keyByte){
          case 10:
            // If the field was seen earlier, or the instance was passed in already holding a
            // value, the new bytes merge into that object instead of replacing it. This matches
            // protobuf's rule that repeated occurrences of a message field are merged.
            if (instance.card == null) {
              instance.card = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.card);
            }
            continue;
          case 18:
            if (instance.talisman == null) {
              instance.talisman = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.talisman);
            }
            continue;
          case 26:
            if (instance.quartz == null) {
              instance.quartz = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.quartz);
            }
            continue;
          case 34:
            if (instance.intimacy == null) {
              instance.intimacy = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.intimacy);
            }
            continue;
        }
        
        // Any unmatched key lands here. ReadKey finishes decoding the varint key, starting from
        // the byte already read, and SkipKey then discards the value according to its wire type,
        // so unknown fields are ignored.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 is not valid in protobuf. A key that decodes to it means the reader is
        // out of step with the data, and reading stops with an exception.
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

    return instance;
    }
    public static GC_RET_COLLECTION DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_COLLECTION instance)
    {
      // The varint prefix gives the body length, and adding the position after the prefix turns it
      // into an absolute end. For example, a prefix of 5 read at position 0 leaves the position at
      // 1 and the limit at 6. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit is the normal exit. Passing it means a nested read ran
        // beyond this message's bytes, which throws. Unlike the unbounded overload, running out of
        // stream before the limit throws EndOfStreamException.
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
            if (instance.card == null) {
              instance.card = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.card);
            }
            continue;
          case 18:
            if (instance.talisman == null) {
              instance.talisman = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.talisman);
            }
            continue;
          case 26:
            if (instance.quartz == null) {
              instance.quartz = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.quartz);
            }
            continue;
          case 34:
            if (instance.intimacy == null) {
              instance.intimacy = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.intimacy);
            }
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static GC_RET_COLLECTION DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_COLLECTION instance)
    {
      // Uses the same bounded loop as the length-delimited overload, but the caller supplies the
      // length and no prefix is read.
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
            if (instance.card == null) {
              instance.card = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.card);
            }
            continue;
          case 18:
            if (instance.talisman == null) {
              instance.talisman = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.talisman);
            }
            continue;
          case 26:
            if (instance.quartz == null) {
              instance.quartz = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.quartz);
            }
            continue;
          case 34:
            if (instance.intimacy == null) {
              instance.intimacy = _DBPlayerCollection.DeserializeLengthDelimited(stream);
            }
            else {
              _DBPlayerCollection.DeserializeLengthDelimited(stream, instance.intimacy);
            }
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }

      return instance;    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_RET_COLLECTION instance)
    {
      // Fields are written only when non-null, in field-number order; the has_ flags are not
      // consulted here.
      if (instance.card != null) {
        stream.WriteByte(10);
          // The nested message is first written to a scratch MemoryStream because its length
          // prefix must come before its bytes. GetBuffer returns the backing array, which can be
          // longer than the data, so only cardLength bytes are copied. The other three fields
          // follow the same steps.
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBPlayerCollection.Serialize(ms, instance.card);
            uint cardLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, cardLength);
            stream.Write(ms.GetBuffer(), 0, (int)cardLength);
          }
      }
      if (instance.talisman != null) {
        stream.WriteByte(18);
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBPlayerCollection.Serialize(ms, instance.talisman);
            uint talismanLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, talismanLength);
            stream.Write(ms.GetBuffer(), 0, (int)talismanLength);
          }
      }
      if (instance.quartz != null) {
        stream.WriteByte(26);
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBPlayerCollection.Serialize(ms, instance.quartz);
            uint quartzLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, quartzLength);
            stream.Write(ms.GetBuffer(), 0, (int)quartzLength);
          }
      }
      if (instance.intimacy != null) {
        stream.WriteByte(34);
          using (var ms = new global::System.IO.MemoryStream()) {
            _DBPlayerCollection.Serialize(ms, instance.intimacy);
            uint intimacyLength = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, intimacyLength);
            stream.Write(ms.GetBuffer(), 0, (int)intimacyLength);
          }
      }
    }

    public static byte[] SerializeToBytes(GC_RET_COLLECTION instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the written bytes, so the array length equals the message size.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_COLLECTION instance)
    {
      // The whole message is built in memory first so that its size is known for the varint
      // prefix. An instance with every field null yields just a single zero prefix byte.
      byte[] bytes = SerializeToBytes(instance);      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
    /// <summary>
    /// Reports whether the card setter has run, not whether card is non-null. Reading field 1 into
    /// an empty instance sets it, and so does assigning null.
    /// </summary>
    public bool has_card{
      get {
        return m_isHave_card;
      }
    }
    public _DBPlayerCollection card {
      get {
        return m_card;
      }
      set {
        m_card = value;
        m_isHave_card = true;
      }
    }
    public bool has_talisman{
      get {
        return m_isHave_talisman;
      }
    }
    public _DBPlayerCollection talisman {
      get {
        return m_talisman;
      }
      set {
        m_talisman = value;
        m_isHave_talisman = true;
      }
    }
    public bool has_quartz{
      get {
        return m_isHave_quartz;
      }
    }
    public _DBPlayerCollection quartz {
      get {
        return m_quartz;
      }
      set {
        m_quartz = value;
        m_isHave_quartz = true;
      }
    }
    public bool has_intimacy{
      get {
        return m_isHave_intimacy;
      }
    }
    public _DBPlayerCollection intimacy {
      get {
        return m_intimacy;
      }
      set {
        m_intimacy = value;
        m_isHave_intimacy = true;
      }
    }
  }
}

#endregion
