/*
 * Three message classes are converted to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. Each scalar setter records presence in a private flag, and
 * Serialize writes a scalar only when that flag is set. List fields are written whenever the list
 * is non-null, with one key per element. Every Deserialize overload ends in one of three loops
 * that read a key byte, handle the known keys and skip unknown fields; the loops differ in where
 * they stop: at end of stream, at a varint length prefix, or at a caller-given length. Nested
 * messages are first written to a temporary MemoryStream so that their byte count can be written
 * before them.
 */
#pragma warning disable 1591
namespace ProtobufPacket {
  /// <summary>
  /// Message with eight fields. Field 1 holds length-delimited _HERO entries, fields 2, 3, 5 and 6
  /// are int varints, fields 4 and 8 are repeated int varints, and field 7 holds length-delimited
  /// _TALISMAN entries.
  /// </summary>
  [global::System.Serializable]
  public class _DBHeroData {
    /// <summary>
    /// Presence flags, one per field. Each flag becomes true only in the matching property setter
    /// and is never reset. Serialize reads only the four scalar flags; the list flags are exposed
    /// through the has_ properties but do not change the output.
    /// </summary>
    private bool m_isHave_HeroList;
    private bool m_isHave_Level;
    private int m_Level;
    private bool m_isHave_Exp;
    private int m_Exp;
    private bool m_isHave_GemId;
    private bool m_isHave_GemOpenCount;
    private int m_GemOpenCount;
    private bool m_isHave_CurHeroId;
    private int m_CurHeroId = new int();
    private bool m_isHave_TalismanList;
    private bool m_isHave_TalismanSkinList;
    /// <summary>
    /// Lists start empty rather than null. A new instance therefore serializes no list entries, and
    /// the null checks in Deserialize have nothing to replace.
    /// </summary>
    private global::System.Collections.Generic.List<_HERO> m_HeroList = new global::System.Collections.Generic.List<_HERO>();
        private global::System.Collections.Generic.List<int> m_GemId = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<_TALISMAN> m_TalismanList = new global::System.Collections.Generic.List<_TALISMAN>();
        private global::System.Collections.Generic.List<int> m_TalismanSkinList = new global::System.Collections.Generic.List<int>();

    /// <summary>
    /// pb序列化：反序列化
    /// </summary>
    public static _DBHeroData Deserialize(global::System.IO.Stream stream) {
      // Reads until the stream ends, so the stream must hold this message and nothing after it;
      // trailing bytes would be parsed as more fields.
      _DBHeroData instance = new _DBHeroData();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and stops exactly at that count. This is the form
    /// SerializeLengthDelimited writes and the one used for messages nested inside others.
    /// </summary>
    public static _DBHeroData DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBHeroData instance = new _DBHeroData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The byte count comes from the caller, so no prefix is read; decoding stops when the stream
    /// position has advanced by length.
    /// </summary>
    public static _DBHeroData DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBHeroData instance = new _DBHeroData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is treated as one unframed message. The MemoryStream is disposed once
    /// decoding finishes.
    /// </summary>
    public static _DBHeroData Deserialize(byte[] buffer) {
      _DBHeroData instance = new _DBHeroData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so values merge with it: list entries are appended to
    /// what is already there and scalars present in the data overwrite the old ones.
    /// </summary>
    public static _DBHeroData Deserialize(byte[] buffer, _DBHeroData instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Core unframed loop. Decoding ends only when ReadByte reports end of stream, so it suits
    /// whole buffers, not embedded messages.
    /// </summary>
    public static _DBHeroData Deserialize(global::System.IO.Stream stream, _DBHeroData instance) {
      // A caller can set a list to null through its setter. These checks replace such a list so
      // the Add calls below cannot hit null; assigning through the setter also sets the matching
      // has_ flag.
      if (instance.HeroList == null)
        instance.HeroList = new global::System.Collections.Generic.List<_HERO>();
      if (instance.GemId == null)
        instance.GemId = new global::System.Collections.Generic.List<int>();
      if (instance.TalismanList == null)
        instance.TalismanList = new global::System.Collections.Generic.List<_TALISMAN>();
      if (instance.TalismanSkinList == null)
        instance.TalismanSkinList = new global::System.Collections.Generic.List<int>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case is a whole key byte, which is the field number times 8 plus the wire type. For
        // example, 10 = 1*8+2 is field 1, length-delimited; 16 = 2*8+0 is field 2, varint; 58 =
        // 7*8+2 is field 7, length-delimited. A single byte is enough because every field number
        // here is below 16.
        switch (keyByte) {
          case 10:
            // The nested reader consumes its own length prefix and body, leaving the stream at the
            // next key.
            instance.HeroList.Add(_HERO.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // Varints are read as 64-bit values and cast to int. In the default unchecked context
            // the cast keeps the low 32 bits, so a value written for -1 as 18446744073709551615
            // comes back as -1.
            instance.Level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // Each key 32 appends a single value. A repeated field therefore arrives as one key
            // per element, in the order the elements were written.
            instance.GemId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.GemOpenCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.CurHeroId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.TalismanList.Add(_TALISMAN.DeserializeLengthDelimited(stream));
            continue;
          case 64:
            instance.TalismanSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // Any key byte not listed above is completed by ReadKey, which also handles multi-byte
            // keys. SkipKey then discards the value according to its wire type, so fields this
            // class does not know are passed over. Field number 0 cannot occur in valid protobuf
            // data, so it is treated as a corrupt stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // This break leaves only the switch; the while loop goes on to the next key.
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Framed variant: a varint length prefix bounds the fields that belong to this message.
    /// Stream.Position is read, so the stream must support it.
    /// </summary>
    public static _DBHeroData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBHeroData instance) {
      if (instance.HeroList == null)
        instance.HeroList = new global::System.Collections.Generic.List<_HERO>();
      if (instance.GemId == null)
        instance.GemId = new global::System.Collections.Generic.List<int>();
      if (instance.TalismanList == null)
        instance.TalismanList = new global::System.Collections.Generic.List<_TALISMAN>();
      if (instance.TalismanSkinList == null)
        instance.TalismanSkinList = new global::System.Collections.Generic.List<int>();
      // Example: if the prefix byte 5 sits at position 3, Position is 4 after reading it, so limit
      // is 9 and the loop ends when Position reaches exactly 9.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        // A position beyond limit means the last value ran past the frame. This throws instead of
        // silently reading into whatever follows; equality is the normal end.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of bytes inside the frame is an error here, unlike the unframed loop,
        // because the prefix promised more data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.HeroList.Add(_HERO.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.GemId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.GemOpenCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.CurHeroId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.TalismanList.Add(_TALISMAN.DeserializeLengthDelimited(stream));
            continue;
          case 64:
            instance.TalismanSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Same bounded loop as the framed variant, but the length is supplied by the caller and
    /// measured from the current position.
    /// </summary>
    public static _DBHeroData DeserializeLength(global::System.IO.Stream stream, int length, _DBHeroData instance) {
      if (instance.HeroList == null)
        instance.HeroList = new global::System.Collections.Generic.List<_HERO>();
      if (instance.GemId == null)
        instance.GemId = new global::System.Collections.Generic.List<int>();
      if (instance.TalismanList == null)
        instance.TalismanList = new global::System.Collections.Generic.List<_TALISMAN>();
      if (instance.TalismanSkinList == null)
        instance.TalismanSkinList = new global::System.Collections.Generic.List<int>();
      // Example: at Position 20 with length 0, limit is 20 and the loop exits at once, leaving
      // only the empty lists.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.HeroList.Add(_HERO.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.GemId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.GemOpenCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.CurHeroId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.TalismanList.Add(_TALISMAN.DeserializeLengthDelimited(stream));
            continue;
          case 64:
            instance.TalismanSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Fields are written in field-number order. Lists are skipped only when null, and scalars are
    /// written only when their has_ flag is set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBHeroData instance) {
      if (instance.HeroList != null) {
        foreach (_HERO i in instance.HeroList) {
          // Key 10 is field 1, length-delimited: the key, then a varint size, then the nested
          // bytes.
          stream.WriteByte(10);
          // The nested message is built in a scratch stream because its size must be written
          // before its bytes.
          using (var ms = new global::System.IO.MemoryStream()) {
            _HERO.Serialize(ms, i);
            uint packedSize = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            // GetBuffer returns the internal array, which may be longer than the data written, so
            // only packedSize bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int) packedSize);
          }
        }
      }
      // A Level set to 0 is still written because the flag is set. An unset Level is omitted, and
      // a reader then keeps 0 with has_Level false.
      if (instance.has_Level) {
        stream.WriteByte(16);
        // Casting a negative int to ulong sign-extends it, so -1 becomes 18446744073709551615 and
        // takes ten varint bytes. The reader's int cast restores -1.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
      }
      if (instance.has_Exp) {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Exp);
      }
      if (instance.GemId != null) {
        // Each element gets its own key 32 followed by its varint, matching the per-element
        // reading in Deserialize.
        foreach (int i in instance.GemId) {
          stream.WriteByte(32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i);
        }
      }
      if (instance.has_GemOpenCount) {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.GemOpenCount);
      }
      if (instance.has_CurHeroId) {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurHeroId);
      }
      if (instance.TalismanList != null) {
        // Key 58 is field 7, length-delimited, framed the same way as the hero entries above.
        foreach (_TALISMAN i in instance.TalismanList) {
          stream.WriteByte(58);
          using (var ms = new global::System.IO.MemoryStream()) {
            _TALISMAN.Serialize(ms, i);
            uint packedSize = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(ms.GetBuffer(), 0, (int) packedSize);
          }
        }
      }
      if (instance.TalismanSkinList != null) {
        // Key 64 is field 8, varint, written once per element.
        foreach (int i in instance.TalismanSkinList) {
          stream.WriteByte(64);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i);
        }
      }
    }

    /// <summary>
    /// MemoryStream.ToArray returns only the bytes written, which is exactly the unframed message.
    /// </summary>
    public static byte[] SerializeToBytes(_DBHeroData instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// The body is encoded to an array first so its length is known; the varint length goes before
    /// it. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBHeroData instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// This stays false when entries are added through the HeroList getter; only assignment through
    /// the setter sets it.
    /// </summary>
    public bool has_HeroList {
      get { return m_isHave_HeroList; }
    }

    /// <summary>
    /// The getter returns the live list, so Add calls through it change what Serialize writes.
    /// </summary>
    public global::System.Collections.Generic.List<_HERO> HeroList {
      get {
        return m_HeroList;
      }
      // Null is accepted here; Serialize then writes no entries, and the next Deserialize into
      // this instance replaces the null with an empty list.
      set {
        m_HeroList = value;
        m_isHave_HeroList = true;
      }
    }
    public bool has_Level {
      get { return m_isHave_Level; }
    }

    /// <summary>
    /// Assigning any value, 0 included, marks Level as present for Serialize.
    /// </summary>
    public int Level {
      get { return m_Level; }
      set {
        m_Level = value;
        m_isHave_Level = true;
      }
    }
    public bool has_Exp {
      get { return m_isHave_Exp; }
    }

    public int Exp {
      get { return m_Exp; }
      set {
        m_Exp = value;
        m_isHave_Exp = true;
      }
    }
    public bool has_GemId {
      get { return m_isHave_GemId; }
    }

    public global::System.Collections.Generic.List<int> GemId {
      get {
        return m_GemId;
      }
      set {
        m_GemId = value;
        m_isHave_GemId = true;
      }
    }
    public bool has_GemOpenCount {
      get { return m_isHave_GemOpenCount; }
    }

    /// <summary>
    /// Assigning marks the value as present, so Serialize writes it under key 40.
    /// </summary>
    public int GemOpenCount {
      get { return m_GemOpenCount; }
      set {
        m_GemOpenCount = value;
        m_isHave_GemOpenCount = true;
      }
    }
    public bool has_CurHeroId {
      get { return m_isHave_CurHeroId; }
    }

    /// <summary>
    /// Assigning marks the value as present, so Serialize writes it under key 48.
    /// </summary>
    public int CurHeroId {
      get { return m_CurHeroId; }
      set {
        m_CurHeroId = value;
        m_isHave_CurHeroId = true;
      }
    }
    public bool has_TalismanList {
      get { return m_isHave_TalismanList; }
    }

    public global::System.Collections.Generic.List<_TALISMAN> TalismanList {
      get {
        return m_TalismanList;
      }
      set {
        m_TalismanList = value;
        m_isHave_TalismanList = true;
      }
    }
    public bool has_TalismanSkinList {
      get { return m_isHave_TalismanSkinList; }
    }

    public global::System.Collections.Generic.List<int> TalismanSkinList {
      get {
        return m_TalismanSkinList;
      }
      set {
        m_TalismanSkinList = value;
        m_isHave_TalismanSkinList = true;
      }
    }
  }
}

namespace ProtobufPacket {
  /// <summary>
  /// Message with three fields: field 1 holds length-delimited _QUARTZ entries, and fields 2 and 3
  /// are int varints. It is encoded and decoded with the same scheme as _DBHeroData.
  /// </summary>
  [global::System.Serializable]
  public class _DBQuartzBag {
    /// <summary>
    /// Only the two scalar flags are read by Serialize; has_QuartzList has no effect on the output.
    /// </summary>
    private bool m_isHave_QuartzList;
    private bool m_isHave_StrengthenStone;
    private int m_StrengthenStone;
    private bool m_isHave_ResetStone;
    private int m_ResetStone;
    private global::System.Collections.Generic.List<_QUARTZ> m_QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();

    /// <summary>
    /// pb序列化：反序列化
    /// </summary>
    public static _DBQuartzBag Deserialize(global::System.IO.Stream stream) {
      // Unframed read until end of stream.
      _DBQuartzBag instance = new _DBQuartzBag();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads the varint length prefix first, then decodes fields up to that boundary.
    /// </summary>
    public static _DBQuartzBag DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBQuartzBag instance = new _DBQuartzBag();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBQuartzBag DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBQuartzBag instance = new _DBQuartzBag();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is treated as one unframed message.
    /// </summary>
    public static _DBQuartzBag Deserialize(byte[] buffer) {
      _DBQuartzBag instance = new _DBQuartzBag();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: quartz entries are appended and scalars in the data
    /// overwrite.
    /// </summary>
    public static _DBQuartzBag Deserialize(byte[] buffer, _DBQuartzBag instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Core unframed loop for this type, stopping only at end of stream.
    /// </summary>
    public static _DBQuartzBag Deserialize(global::System.IO.Stream stream, _DBQuartzBag instance) {
      // Replaces a list set to null so the Add below cannot hit null.
      if (instance.QuartzList == null)
        instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 10 = 1*8+2 is field 1, length-delimited; 16 = 2*8+0 and 24 = 3*8+0 are fields 2 and 3,
        // varint.
        switch (keyByte) {
          case 10:
            instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // Truncated to int after a 64-bit varint read; negative values survive the round trip
            // through the sign-extended ulong.
            instance.StrengthenStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.ResetStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unknown keys are skipped by wire type, and field 0 is rejected as corrupt.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    public static _DBQuartzBag DeserializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzBag instance) {
      if (instance.QuartzList == null)
        instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
      // The limit is an absolute stream position computed from the prefix, so the stream must
      // expose Position.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        // Landing exactly on limit ends the message; going past it means a value overran the
        // frame.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before limit means the frame was cut short.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.StrengthenStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.ResetStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    public static _DBQuartzBag DeserializeLength(global::System.IO.Stream stream, int length, _DBQuartzBag instance) {
      if (instance.QuartzList == null)
        instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
      // The caller-given length is measured from the current position; no prefix is consumed.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.StrengthenStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.ResetStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Quartz entries are written first under key 10, then the scalars in field-number order, if
    /// set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBQuartzBag instance) {
      if (instance.QuartzList != null) {
        foreach (_QUARTZ i in instance.QuartzList) {
          stream.WriteByte(10);
          // A scratch stream gives the nested size needed for the prefix. Only packedSize bytes of
          // GetBuffer are copied because the buffer can be larger.
          using (var ms = new global::System.IO.MemoryStream()) {
            _QUARTZ.Serialize(ms, i);
            uint packedSize = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(ms.GetBuffer(), 0, (int) packedSize);
          }
        }
      }
      // An unset StrengthenStone is omitted, and a reader keeps 0 with the flag false.
      if (instance.has_StrengthenStone) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.StrengthenStone);
      }
      if (instance.has_ResetStone) {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ResetStone);
      }
    }

    /// <summary>
    /// Returns exactly the written bytes of the unframed message.
    /// </summary>
    public static byte[] SerializeToBytes(_DBQuartzBag instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Length-prefixed form read back by DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzBag instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_QuartzList {
      get { return m_isHave_QuartzList; }
    }

    /// <summary>
    /// The getter exposes the live list; changes through it are serialized but do not set
    /// has_QuartzList.
    /// </summary>
    public global::System.Collections.Generic.List<_QUARTZ> QuartzList {
      get {
        return m_QuartzList;
      }
      set {
        m_QuartzList = value;
        m_isHave_QuartzList = true;
      }
    }
    public bool has_StrengthenStone {
      get { return m_isHave_StrengthenStone; }
    }

    /// <summary>
    /// Assigning any value, 0 included, marks StrengthenStone as present for Serialize.
    /// </summary>
    public int StrengthenStone {
      get { return m_StrengthenStone; }
      set {
        m_StrengthenStone = value;
        m_isHave_StrengthenStone = true;
      }
    }
    public bool has_ResetStone {
      get { return m_isHave_ResetStone; }
    }

    /// <summary>
    /// Assigning any value, 0 included, marks ResetStone as present for Serialize.
    /// </summary>
    public int ResetStone {
      get { return m_ResetStone; }
      set {
        m_ResetStone = value;
        m_isHave_ResetStone = true;
      }
    }
  }
}

namespace ProtobufPacket {
  /// <summary>
  /// Message with two repeated fields: field 1 is int varints (indexs), and field 2 holds
  /// length-delimited _ITEM entries.
  /// </summary>
  [global::System.Serializable]
  public class _DBItems {
    /// <summary>
    /// Neither flag is read by Serialize, which checks the lists only for null.
    /// </summary>
    private bool m_isHave_indexs;
    private bool m_isHave_items;
    private global::System.Collections.Generic.List<int> m_indexs = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<_ITEM> m_items = new global::System.Collections.Generic.List<_ITEM>();

    /// <summary>
    /// pb序列化：反序列化
    /// </summary>
    public static _DBItems Deserialize(global::System.IO.Stream stream) {
      // Unframed read until end of stream.
      _DBItems instance = new _DBItems();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads the varint length prefix, then decodes fields up to that boundary.
    /// </summary>
    public static _DBItems DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBItems instance = new _DBItems();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBItems DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBItems instance = new _DBItems();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is treated as one unframed message.
    /// </summary>
    public static _DBItems Deserialize(byte[] buffer) {
      _DBItems instance = new _DBItems();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance, appending to both lists.
    /// </summary>
    public static _DBItems Deserialize(byte[] buffer, _DBItems instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Core unframed loop for this type.
    /// </summary>
    public static _DBItems Deserialize(global::System.IO.Stream stream, _DBItems instance) {
      // Replaces null lists so the Add calls cannot hit null; this also sets the has_ flags.
      if (instance.indexs == null)
        instance.indexs = new global::System.Collections.Generic.List<int>();
      if (instance.items == null)
        instance.items = new global::System.Collections.Generic.List<_ITEM>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 8 = 1*8+0 is field 1, varint; 18 = 2*8+2 is field 2, length-delimited.
        switch (keyByte) {
          case 8:
            // Nothing here ties the number of indexs to the number of items; each list grows on
            // its own as its keys arrive.
            instance.indexs.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.items.Add(_ITEM.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Unknown keys are skipped by wire type, and field 0 is rejected as corrupt.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    public static _DBItems DeserializeLengthDelimited(global::System.IO.Stream stream, _DBItems instance) {
      if (instance.indexs == null)
        instance.indexs = new global::System.Collections.Generic.List<int>();
      if (instance.items == null)
        instance.items = new global::System.Collections.Generic.List<_ITEM>();
      // The prefix is read as a varint and turned into an absolute stop position.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        // Exactly at limit is the normal end; beyond it means the last value overran the frame.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.indexs.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.items.Add(_ITEM.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    public static _DBItems DeserializeLength(global::System.IO.Stream stream, int length, _DBItems instance) {
      if (instance.indexs == null)
        instance.indexs = new global::System.Collections.Generic.List<int>();
      if (instance.items == null)
        instance.items = new global::System.Collections.Generic.List<_ITEM>();
      // The caller-given length is measured from the current position; no prefix is read.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.indexs.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.items.Add(_ITEM.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field) {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// All indexs are written first, then all items. Interleaved input therefore comes out grouped
    /// by field, though the order within each list is kept.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBItems instance) {
      if (instance.indexs != null) {
        foreach (int i in instance.indexs) {
          // Key 8 plus one varint per element; negative ints are sign-extended to ten bytes.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i);
        }
      }
      if (instance.items != null) {
        foreach (_ITEM i in instance.items) {
          stream.WriteByte(18);
          // A scratch stream gives the size that must precede each item. Only packedSize bytes of
          // GetBuffer are copied.
          using (var ms = new global::System.IO.MemoryStream()) {
            _ITEM.Serialize(ms, i);
            uint packedSize = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(ms.GetBuffer(), 0, (int) packedSize);
          }
        }
      }
    }

    /// <summary>
    /// Returns exactly the written bytes of the unframed message.
    /// </summary>
    public static byte[] SerializeToBytes(_DBItems instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Length-prefixed form read back by DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBItems instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_indexs {
      get { return m_isHave_indexs; }
    }

    /// <summary>
    /// The live list is returned; adding through it is serialized but does not set has_indexs.
    /// </summary>
    public global::System.Collections.Generic.List<int> indexs {
      get {
        return m_indexs;
      }
      set {
        m_indexs = value;
        m_isHave_indexs = true;
      }
    }
    public bool has_items {
      get { return m_isHave_items; }
    }

    /// <summary>
    /// Accepts null, in which case Serialize writes no item entries.
    /// </summary>
    public global::System.Collections.Generic.List<_ITEM> items {
      get {
        return m_items;
      }
      set {
        m_items = value;
        m_isHave_items = true;
      }
    }
  }
}
#pragma warning restore 1591
