/*
 * Defines five message classes that read and write the protocol buffer wire format, each holding
 * one or two optional int fields at field numbers 1 and 2. Each field has a presence flag that its
 * setter raises, and Serialize writes only flagged fields. Reading comes in three forms: until end
 * of stream, bounded by a varint length prefix, or bounded by a length the caller supplies.
 * Byte-array overloads wrap a MemoryStream around the same stream readers. Each read loop matches
 * single key bytes directly and passes every other key to ProtocolParser to decode and skip, and
 * the classes share no state.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Holds field 1 HeroId and field 2 TalismanId. The Serializable attribute lets .NET formatters
  /// copy the private fields, presence flags included.
  /// </summary>
  [global::System.Serializable]
  public class GC_TALISMAN_EQUIP
  {
    /// <summary>
    /// Both fields start at 0 with their flags false, so a fresh instance serializes to zero bytes.
    /// </summary>
    public GC_TALISMAN_EQUIP() {
    }
    /// <summary>
    /// Becomes true once HeroId is assigned, whether by code or by a read loop. No member here sets
    /// it back to false.
    /// </summary>
    public bool has_HeroId { get { return m_isHave_HeroId; } }
    private bool m_isHave_HeroId;
    private int m_HeroId;
    public int HeroId {
      get {
        return m_HeroId;
      }
      // The flag is raised for every value, including 0. So HeroId = 0 is written as the bytes 08
      // 00, while an unassigned HeroId writes nothing.
      set {
        m_HeroId = value;
        m_isHave_HeroId = true;
      }
    }
    /// <summary>
    /// Presence flag for field 2. As with HeroId, any assignment sets it, and Serialize then emits
    /// key byte 16 for it.
    /// </summary>
    public bool has_TalismanId { get { return m_isHave_TalismanId; } }
    private bool m_isHave_TalismanId;
    private int m_TalismanId;
    public int TalismanId {
      get {
        return m_TalismanId;
      }
      set {
        m_TalismanId = value;
        m_isHave_TalismanId = true;
      }
    }
    /// <summary>
    /// Reads until the stream reports its end, so everything left in the stream must belong to this
    /// one message. Use the length-bounded readers when more data follows it.
    /// </summary>
    public static GC_TALISMAN_EQUIP Deserialize(Stream stream)
    {
      GC_TALISMAN_EQUIP instance = new GC_TALISMAN_EQUIP();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix before the body, as SerializeLengthDelimited writes it. The
    /// stream is left just past the body, so several prefixed messages can be read one after
    /// another.
    /// </summary>
    public static GC_TALISMAN_EQUIP DeserializeLengthDelimited(Stream stream)
    {
      GC_TALISMAN_EQUIP instance = new GC_TALISMAN_EQUIP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body length instead of a prefix. The stream must support Position,
    /// because the bound is computed from it.
    /// </summary>
    public static GC_TALISMAN_EQUIP DeserializeLength(Stream stream, int length)
    {
      GC_TALISMAN_EQUIP instance = new GC_TALISMAN_EQUIP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed once reading ends. An empty array gives an instance with both
    /// flags false.
    /// </summary>
    public static GC_TALISMAN_EQUIP Deserialize(byte[] buffer)
    {
      GC_TALISMAN_EQUIP instance = new GC_TALISMAN_EQUIP();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Fields absent from the buffer keep their earlier values
    /// and flags, and fields present overwrite them.
    /// </summary>
    public static GC_TALISMAN_EQUIP Deserialize(byte[] buffer, GC_TALISMAN_EQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_TALISMAN_EQUIP Deserialize(Stream stream, GC_TALISMAN_EQUIP instance)
    {
      // The loop exits only when ReadByte returns -1. Each key handled inside jumps back to read
      // the next key byte.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A key is the field number shifted left three bits, ORed with the wire type. So 8 is
        // field 1 as a varint and 16 is field 2 as a varint, and field numbers below 16 fit in
        // this single byte.
        switch (keyByte)
        {
          case 8:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits in the
            // default unchecked context. A HeroId of -1, written as ten bytes, comes back as -1.
            // If the key repeats, the later value wins.
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other byte goes to ReadKey, which joins it with any further key bytes. This covers
          // a field-1 key with a non-varint wire type and keys for higher fields. SkipKey then
          // consumes the value by its wire type, so unknown fields are dropped without error.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is invalid in protobuf, so a key decoding to it means the input is
            // misaligned or corrupt. Fields read before the throw stay set on the instance.
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_TALISMAN_EQUIP DeserializeLengthDelimited(Stream stream, GC_TALISMAN_EQUIP instance)
    {
      // The prefix is read as a varint and turned into the absolute end position of the body. For
      // example, prefix byte 04 read from position 0 leaves Position at 1, so limit is 5.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, reaching the end of the stream before the limit is an
        // error, since the prefix promised more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // One varint or skipped value can carry Position past the limit within a single pass of the
      // loop. This check then throws instead of returning a message that took bytes belonging to
      // whatever follows.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_TALISMAN_EQUIP DeserializeLength(Stream stream, int length, GC_TALISMAN_EQUIP instance)
    {
      // The length counts from the current position. A length of 0 makes limit equal Position, so
      // the loop never runs and the instance comes back unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A negative length also ends here: the loop never runs, Position stays above limit, and
      // this throws.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes only flagged fields, in field-number order, with no length prefix. An instance with
    /// no fields set writes nothing.
    /// </summary>
    public static void Serialize(Stream stream, GC_TALISMAN_EQUIP instance)
    {
      if (instance.has_HeroId)
      {
        stream.WriteByte(8);
        // Casting int to ulong sign-extends negative values, so -1 becomes a ten-byte varint,
        // while 300 takes the two bytes AC 02.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroId);
      }
      if (instance.has_TalismanId)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.TalismanId);
      }
    }

    /// <summary>
    /// ToArray copies out the bytes written before the using block disposes the MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TALISMAN_EQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized first so its byte count is known before the prefix. For HeroId 1 and
    /// TalismanId 2 the body is 08 01 10 02, and the output is 04 08 01 10 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_EQUIP instance)
    {
      byte[] bytes = GC_TALISMAN_EQUIP.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }

  /// <summary>
  /// Holds only HeroId at field 1. Its encoding matches field 1 of GC_TALISMAN_EQUIP, so either
  /// class can parse the other's bytes.
  /// </summary>
  [global::System.Serializable]
  public class CG_TALISMAN_UNEQUIP
  {
    public CG_TALISMAN_UNEQUIP() {
    }
    /// <summary>
    /// Flag raised by the setter below. An unflagged HeroId reads as 0 and is left out of Serialize
    /// output.
    /// </summary>
    public bool has_HeroId { get { return m_isHave_HeroId; } }
    private bool m_isHave_HeroId;
    private int m_HeroId;
    public int HeroId {
      get {
        return m_HeroId;
      }
      set {
        m_HeroId = value;
        m_isHave_HeroId = true;
      }
    }
    /// <summary>
    /// Consumes the stream to its end, the same as the EQUIP reader.
    /// </summary>
    public static CG_TALISMAN_UNEQUIP Deserialize(Stream stream)
    {
      CG_TALISMAN_UNEQUIP instance = new CG_TALISMAN_UNEQUIP();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP DeserializeLengthDelimited(Stream stream)
    {
      CG_TALISMAN_UNEQUIP instance = new CG_TALISMAN_UNEQUIP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP DeserializeLength(Stream stream, int length)
    {
      CG_TALISMAN_UNEQUIP instance = new CG_TALISMAN_UNEQUIP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// An empty buffer yields HeroId 0 with has_HeroId false.
    /// </summary>
    public static CG_TALISMAN_UNEQUIP Deserialize(byte[] buffer)
    {
      CG_TALISMAN_UNEQUIP instance = new CG_TALISMAN_UNEQUIP();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP Deserialize(byte[] buffer, CG_TALISMAN_UNEQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP Deserialize(Stream stream, CG_TALISMAN_UNEQUIP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Only key byte 8 has a direct case here. A key 16 varint, such as the TalismanId in a
        // GC_TALISMAN_EQUIP payload, falls to the default branch and is skipped.
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP DeserializeLengthDelimited(Stream stream, CG_TALISMAN_UNEQUIP instance)
    {
      // Prefix plus the position after it gives the body end. With prefix 02 at position 10,
      // Position is 11 after the read, so limit is 13 and holds exactly 08 and one varint byte.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Throws if the HeroId varint ran longer than the prefix allowed.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_TALISMAN_UNEQUIP DeserializeLength(Stream stream, int length, CG_TALISMAN_UNEQUIP instance)
    {
      // Bounded by the caller's length rather than a prefix. Zero or negative lengths behave as in
      // the EQUIP reader.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// An instance with HeroId unset writes nothing, so its length-delimited form is the single
    /// byte 00.
    /// </summary>
    public static void Serialize(Stream stream, CG_TALISMAN_UNEQUIP instance)
    {
      if (instance.has_HeroId)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroId);
      }
    }

    /// <summary>
    /// Returns an empty array for an instance with no flag set.
    /// </summary>
    public static byte[] SerializeToBytes(CG_TALISMAN_UNEQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_UNEQUIP instance)
    {
      byte[] bytes = CG_TALISMAN_UNEQUIP.SerializeToBytes(instance);
      // The length is written as a varint, so bodies up to 127 bytes take a one-byte prefix.
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }

  /// <summary>
  /// Same layout as CG_TALISMAN_UNEQUIP: one HeroId at field 1 with key byte 8. Bytes from either
  /// class parse as the other.
  /// </summary>
  [global::System.Serializable]
  public class GC_TALISMAN_UNEQUIP
  {
    /// <summary>
    /// A new instance has HeroId 0, unflagged.
    /// </summary>
    public GC_TALISMAN_UNEQUIP() {
    }
    public bool has_HeroId { get { return m_isHave_HeroId; } }
    private bool m_isHave_HeroId;
    private int m_HeroId;
    public int HeroId {
      get {
        return m_HeroId;
      }
      // Every assignment marks the field present, so later serialization includes it.
      set {
        m_HeroId = value;
        m_isHave_HeroId = true;
      }
    }
    /// <summary>
    /// Reads to end of stream, so it suits a buffer holding exactly one message.
    /// </summary>
    public static GC_TALISMAN_UNEQUIP Deserialize(Stream stream)
    {
      GC_TALISMAN_UNEQUIP instance = new GC_TALISMAN_UNEQUIP();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP DeserializeLengthDelimited(Stream stream)
    {
      GC_TALISMAN_UNEQUIP instance = new GC_TALISMAN_UNEQUIP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP DeserializeLength(Stream stream, int length)
    {
      GC_TALISMAN_UNEQUIP instance = new GC_TALISMAN_UNEQUIP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP Deserialize(byte[] buffer)
    {
      GC_TALISMAN_UNEQUIP instance = new GC_TALISMAN_UNEQUIP();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields found in the buffer overwrite the given instance. With none found, the instance is
    /// returned as it was.
    /// </summary>
    public static GC_TALISMAN_UNEQUIP Deserialize(byte[] buffer, GC_TALISMAN_UNEQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP Deserialize(Stream stream, GC_TALISMAN_UNEQUIP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // The HeroId varint is cast to int, keeping its low 32 bits.
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Aborts on a zero field number. A HeroId set earlier in the same read remains on the
            // instance.
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP DeserializeLengthDelimited(Stream stream, GC_TALISMAN_UNEQUIP instance)
    {
      // The prefix is a uint32 varint, and adding it to the long Position cannot overflow for
      // ordinary stream sizes.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Rejects a body whose last value ended beyond the prefixed length.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_TALISMAN_UNEQUIP DeserializeLength(Stream stream, int length, GC_TALISMAN_UNEQUIP instance)
    {
      // A length of 2 covers exactly 08 plus one varint byte, enough for a HeroId from 0 to 127.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// For HeroId 5 this writes 08 05, and for an unset HeroId it writes nothing.
    /// </summary>
    public static void Serialize(Stream stream, GC_TALISMAN_UNEQUIP instance)
    {
      if (instance.has_HeroId)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroId);
      }
    }

    public static byte[] SerializeToBytes(GC_TALISMAN_UNEQUIP instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_UNEQUIP instance)
    {
      // The body is built in full before writing, so the prefix always matches the bytes that
      // follow.
      byte[] bytes = GC_TALISMAN_UNEQUIP.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }

  /// <summary>
  /// Holds one field, SkinId, at field 1 with key byte 8. The bytes 08 07 read as SkinId 7 here but
  /// as HeroId 7 in the HeroId classes, so a payload's meaning depends on which class reads it.
  /// </summary>
  [global::System.Serializable]
  public class CG_TALISMAN_SKIN_BUY
  {
    public CG_TALISMAN_SKIN_BUY() {
    }
    /// <summary>
    /// Distinguishes a SkinId explicitly set to 0 from one never set. Both read as 0 through
    /// SkinId.
    /// </summary>
    public bool has_SkinId { get { return m_isHave_SkinId; } }
    private bool m_isHave_SkinId;
    private int m_SkinId;
    public int SkinId {
      get {
        return m_SkinId;
      }
      // Setting the value also marks it present, so Serialize will emit it.
      set {
        m_SkinId = value;
        m_isHave_SkinId = true;
      }
    }
    public static CG_TALISMAN_SKIN_BUY Deserialize(Stream stream)
    {
      CG_TALISMAN_SKIN_BUY instance = new CG_TALISMAN_SKIN_BUY();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY DeserializeLengthDelimited(Stream stream)
    {
      CG_TALISMAN_SKIN_BUY instance = new CG_TALISMAN_SKIN_BUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY DeserializeLength(Stream stream, int length)
    {
      CG_TALISMAN_SKIN_BUY instance = new CG_TALISMAN_SKIN_BUY();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream and reads every byte of it.
    /// </summary>
    public static CG_TALISMAN_SKIN_BUY Deserialize(byte[] buffer)
    {
      CG_TALISMAN_SKIN_BUY instance = new CG_TALISMAN_SKIN_BUY();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY Deserialize(byte[] buffer, CG_TALISMAN_SKIN_BUY instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY Deserialize(Stream stream, CG_TALISMAN_SKIN_BUY instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Direct path for field 1 as a varint. The int cast keeps the low 32 bits of the decoded
          // value.
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY DeserializeLengthDelimited(Stream stream, CG_TALISMAN_SKIN_BUY instance)
    {
      // The length prefix bounds the read, so bytes after this message stay in the stream.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Overrun check, the same as in the classes above.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_TALISMAN_SKIN_BUY DeserializeLength(Stream stream, int length, CG_TALISMAN_SKIN_BUY instance)
    {
      // Limit is relative to the current Position, so the caller must place the stream at the body
      // start.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes 08 and the SkinId varint only when the flag is set.
    /// </summary>
    public static void Serialize(Stream stream, CG_TALISMAN_SKIN_BUY instance)
    {
      if (instance.has_SkinId)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.SkinId);
      }
    }

    public static byte[] SerializeToBytes(CG_TALISMAN_SKIN_BUY instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The length prefix is written before the body, both to the same stream.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_SKIN_BUY instance)
    {
      byte[] bytes = CG_TALISMAN_SKIN_BUY.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }

  /// <summary>
  /// Same wire layout as CG_TALISMAN_SKIN_BUY: one SkinId at field 1. Bytes serialized by either
  /// class deserialize into the other.
  /// </summary>
  [global::System.Serializable]
  public class GC_TALISMAN_SKIN_ADD
  {
    /// <summary>
    /// Starts with SkinId 0 and has_SkinId false.
    /// </summary>
    public GC_TALISMAN_SKIN_ADD() {
    }
    public bool has_SkinId { get { return m_isHave_SkinId; } }
    private bool m_isHave_SkinId;
    private int m_SkinId;
    public int SkinId {
      get {
        return m_SkinId;
      }
      // Raises the presence flag on every assignment, including 0.
      set {
        m_SkinId = value;
        m_isHave_SkinId = true;
      }
    }
    public static GC_TALISMAN_SKIN_ADD Deserialize(Stream stream)
    {
      GC_TALISMAN_SKIN_ADD instance = new GC_TALISMAN_SKIN_ADD();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD DeserializeLengthDelimited(Stream stream)
    {
      GC_TALISMAN_SKIN_ADD instance = new GC_TALISMAN_SKIN_ADD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD DeserializeLength(Stream stream, int length)
    {
      GC_TALISMAN_SKIN_ADD instance = new GC_TALISMAN_SKIN_ADD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD Deserialize(byte[] buffer)
    {
      GC_TALISMAN_SKIN_ADD instance = new GC_TALISMAN_SKIN_ADD();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD Deserialize(byte[] buffer, GC_TALISMAN_SKIN_ADD instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key after key until ReadByte reports the end of the stream.
    /// </summary>
    public static GC_TALISMAN_SKIN_ADD Deserialize(Stream stream, GC_TALISMAN_SKIN_ADD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Non-matching keys are decoded and skipped, so input carrying extra fields still
            // parses.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD DeserializeLengthDelimited(Stream stream, GC_TALISMAN_SKIN_ADD instance)
    {
      // Converts the prefix to an absolute end position, as in the other length-delimited readers.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Throws when a value crossed the prefixed end.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_TALISMAN_SKIN_ADD DeserializeLength(Stream stream, int length, GC_TALISMAN_SKIN_ADD instance)
    {
      // Reads exactly length bytes from the current position, or throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Output is empty unless SkinId was assigned.
    /// </summary>
    public static void Serialize(Stream stream, GC_TALISMAN_SKIN_ADD instance)
    {
      if (instance.has_SkinId)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.SkinId);
      }
    }

    /// <summary>
    /// Returns just the body bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TALISMAN_SKIN_ADD instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For SkinId 300 the body is 08 AC 02, so the prefixed output is 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_SKIN_ADD instance)
    {
      byte[] bytes = GC_TALISMAN_SKIN_ADD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
