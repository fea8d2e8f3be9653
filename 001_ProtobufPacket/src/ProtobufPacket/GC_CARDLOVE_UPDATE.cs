/*
 * Defines three protocol-buffer message classes that turn to and from the wire format through the
 * SilentOrbit ProtocolParser helpers: a short card record, a card-love record that nests a user
 * record and a card record, and an update message carrying a list of card-love records. Each class
 * pairs every field with a presence flag that its setter raises, and Serialize writes a field only
 * when that flag is set or, for reference fields, when the value is non-null. Decoding reads one
 * key byte at a time, dispatches on known keys and skips unknown fields. The update message's list
 * is filled by calling _DBCardLove.DeserializeLengthDelimited once per entry, and _DBCardLove in
 * turn calls the nested types' length-delimited readers.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Holds seven optional numeric fields, numbered 1 to 7 on the wire, all stored as varints.
	/// Guid is kept as an unsigned 64-bit value and the rest as int.
	/// </summary>
	[global::System.Serializable]
	public class _DBCardInfoShort
  {
    /// <summary>
    /// Each value field is paired with an m_isHave_ flag that starts false and turns true on the
    /// first property set. A field explicitly set to 0 is therefore still written, while one never
    /// set is left off the wire.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    private bool m_isHave_CardId;
    private int m_CardId;
    private bool m_isHave_Exp;
    private int m_Exp;
    private bool m_isHave_Level;
    private int m_Level;
    private bool m_isHave_Star;
    private int m_Star;
    private bool m_isHave_Awakening;
    private int m_Awakening;
    private bool m_isHave_CurSkinId;
    private int m_CurSkinId;

    /// <summary>
    /// Creates a fresh instance and fills it from the stream until the stream ends, so the message
    /// must occupy everything left in the stream.
    /// </summary>
    public static _DBCardInfoShort Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket._DBCardInfoShort instance = new global::ProtobufPacket._DBCardInfoShort();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix first and decodes only that many bytes, which allows several
    /// messages to follow one another in a single stream.
    /// </summary>
    public static _DBCardInfoShort DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket._DBCardInfoShort instance = new global::ProtobufPacket._DBCardInfoShort();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Like DeserializeLengthDelimited, but the caller supplies the byte count instead of it being
    /// read from the stream.
    /// </summary>
    public static _DBCardInfoShort DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBCardInfoShort instance = new global::ProtobufPacket._DBCardInfoShort();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed after decoding; the whole array is
    /// treated as one message.
    /// </summary>
    public static global::ProtobufPacket._DBCardInfoShort Deserialize(byte[] buffer) {
      global::ProtobufPacket._DBCardInfoShort instance = new global::ProtobufPacket._DBCardInfoShort();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so fields present in the buffer overwrite earlier values
    /// and fields absent from it keep theirs.
    /// </summary>
    public static global::ProtobufPacket._DBCardInfoShort Deserialize(byte[] buffer, global::ProtobufPacket._DBCardInfoShort instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core decoder: it loops over key bytes until ReadByte reports end of stream, assigning each
    /// known field through its setter, which also raises that field's presence flag. A field that
    /// appears twice keeps the last value read.
    /// </summary>
    public static global::ProtobufPacket._DBCardInfoShort Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCardInfoShort instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream here is the normal stop, not an error, because this overload has no length
        // to check against.
        if (keyByte == -1)
          break;
        // A key byte is (field number << 3) | wire type, so single-byte keys cover fields 1 to 15.
        // For example, 8 = 1 << 3 | 0 is field 1 as a varint, and 56 = 7 << 3 | 0 is field 7.
        switch (keyByte)
        {
          case 8:
            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Int fields travel as 64-bit varints. A negative int written as (ulong) becomes a
            // 10-byte varint, and this cast takes back the low 32 bits: -1 is written as
            // 0xFFFFFFFFFFFFFFFF and reads back as -1. In the default unchecked context, larger
            // values are truncated rather than rejected.
            instance.CardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Star = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Awakening = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.CurSkinId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other byte may be the first byte of a multi-byte key or an unknown field. ReadKey
          // decodes the full key so that SkipKey can jump over the value according to its wire
          // type.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              // Field number 0 never occurs in valid protobuf data, so reaching it means the
              // reader has lost its place in the byte stream.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                // Skipping unknown fields lets data that carries more fields than this class knows
                // still decode.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    public static global::ProtobufPacket._DBCardInfoShort DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._DBCardInfoShort instance) {
      // The prefix is a varint byte count that is added to the position just after it. For
      // example, if the prefix 0x05 is read and leaves the position at 11, the limit is 16. This
      // needs a stream whose Position can be read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The limit is checked before each key, so a field whose value runs past the limit is
        // caught on the next pass. Landing exactly on the limit ends the message, while
        // overshooting it throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded decoder, running out of data before the limit is an error, because
        // the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Star = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Awakening = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.CurSkinId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    public static global::ProtobufPacket._DBCardInfoShort DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._DBCardInfoShort instance) {
      // The limit is computed from the current position plus the given length, with the same
      // exact-landing rule as the length-delimited form.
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
        switch (keyByte)
        {
          case 8:
            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Exp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Star = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Awakening = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.CurSkinId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes only fields whose presence flag is set, in field-number order, each as its one-byte
    /// key followed by a varint. An instance with no field set produces zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCardInfoShort instance) {
      if (instance.has_Guid) {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      }
      if (instance.has_CardId) {
      stream.WriteByte(16);
      // Casting int to ulong sign-extends, so negative values take the full 10-byte varint: -5
      // becomes 0xFFFFFFFFFFFFFFFB.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CardId);
      }
      if (instance.has_Exp) {
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Exp);
      }
      if (instance.has_Level) {
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
      }
      if (instance.has_Star) {
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Star);
      }
      if (instance.has_Awakening) {
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Awakening);
      }
      if (instance.has_CurSkinId) {
      stream.WriteByte(56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurSkinId);
      }
    }

    /// <summary>
    /// Serializes into a private MemoryStream and returns a copy of exactly the written bytes, with
    /// no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket._DBCardInfoShort instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the message bytes first, because the length prefix must be known before the body is
    /// written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._DBCardInfoShort instance) {
      byte[] data = global::ProtobufPacket._DBCardInfoShort.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Reports whether Guid has ever been assigned, either directly or by a decoder. Nothing in
    /// this class clears the flag again.
    /// </summary>
    public bool has_Guid
    {
      get
      {
        return this.m_isHave_Guid;
      }
    }

    public ulong Guid
    {
      get
      {
        return this.m_Guid;
      }
      // Every setter stores the value and raises its presence flag, even for 0. Setting a field is
      // the only way to make Serialize emit it.
      set
      {
        this.m_Guid = value;
        this.m_isHave_Guid = true;
      }
    }

    public bool has_CardId
    {
      get
      {
        return this.m_isHave_CardId;
      }
    }

    public int CardId
    {
      get
      {
        return this.m_CardId;
      }
      set
      {
        this.m_CardId = value;
        this.m_isHave_CardId = true;
      }
    }

    public bool has_Exp
    {
      get
      {
        return this.m_isHave_Exp;
      }
    }

    public int Exp
    {
      get
      {
        return this.m_Exp;
      }
      set
      {
        this.m_Exp = value;
        this.m_isHave_Exp = true;
      }
    }

    public bool has_Level
    {
      get
      {
        return this.m_isHave_Level;
      }
    }

    public int Level
    {
      get
      {
        return this.m_Level;
      }
      set
      {
        this.m_Level = value;
        this.m_isHave_Level = true;
      }
    }

    public bool has_Star
    {
      get
      {
        return this.m_isHave_Star;
      }
    }

    public int Star
    {
      get
      {
        return this.m_Star;
      }
      set
      {
        this.m_Star = value;
        this.m_isHave_Star = true;
      }
    }

    public bool has_Awakening
    {
      get
      {
        return this.m_isHave_Awakening;
      }
    }

    public int Awakening
    {
      get
      {
        return this.m_Awakening;
      }
      set
      {
        this.m_Awakening = value;
        this.m_isHave_Awakening = true;
      }
    }

    public bool has_CurSkinId
    {
      get
      {
        return this.m_isHave_CurSkinId;
      }
    }

    public int CurSkinId
    {
      get
      {
        return this.m_CurSkinId;
      }
      set
      {
        this.m_CurSkinId = value;
        this.m_isHave_CurSkinId = true;
      }
    }
  }

	/// <summary>
	/// Holds a card-love record: a level, a name, a creator flag, a card guid, two int parameters
	/// and two nested messages. Scalars use presence flags, while the string and nested fields are
	/// emitted according to whether they are null.
	/// </summary>
	[global::System.Serializable]
	public class _DBCardLove
  {
    private bool m_isHave_Level;
    private int m_Level;
    private bool m_isHave_name;
    private string m_name;
    private bool m_isHave_IsCreator;
    private bool m_IsCreator;
    private bool m_isHave_CardGuidSelf;
    private ulong m_CardGuidSelf;
    private bool m_isHave_UserInfoOther;
    /// <summary>
    /// This field and m_CardInfoOther hold nested messages that are decoded in place when already
    /// non-null, so repeated occurrences merge into one object.
    /// </summary>
    private _DBUserInfoShort m_UserInfoOther;
    private bool m_isHave_Param0;
    private int m_Param0;
    private bool m_isHave_Param1;
    private int m_Param1;
    private bool m_isHave_CardInfoOther;
    private _CARD m_CardInfoOther;

    public static _DBCardLove Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket._DBCardLove instance = new global::ProtobufPacket._DBCardLove();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DBCardLove DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket._DBCardLove instance = new global::ProtobufPacket._DBCardLove();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBCardLove DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBCardLove instance = new global::ProtobufPacket._DBCardLove();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket._DBCardLove Deserialize(byte[] buffer) {
      global::ProtobufPacket._DBCardLove instance = new global::ProtobufPacket._DBCardLove();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket._DBCardLove Deserialize(byte[] buffer, global::ProtobufPacket._DBCardLove instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same key-dispatch loop as _DBCardInfoShort. It adds a string key, a bool key and two keys
    /// that carry nested messages behind a length prefix.
    /// </summary>
    public static global::ProtobufPacket._DBCardLove Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCardLove instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 = 2 << 3 | 2 is field 2 with wire type 2 (length-delimited). ReadString reads the
          // length and then that many bytes as text.
          case 18:
            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // 24 = 3 << 3 | 0 is field 3 as a varint, read as a bool.
          case 24:
            instance.IsCreator = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.CardGuidSelf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 42 = 5 << 3 | 2 is field 5, length-delimited. A new user record is created only when
          // none exists; otherwise its fields are overlaid on the existing one, which merges
          // repeated occurrences.
          case 42:
            if (instance.UserInfoOther == null)
              instance.UserInfoOther = global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfoOther);
            continue;
          // 56 and 64 are fields 7 and 8 as varints, so the dispatch goes straight from field 5 to
          // field 7.
          case 56:
            instance.Param0 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.Param1 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 74 = 9 << 3 | 2 is field 9, a nested card record, with the same create-or-merge rule
          // as field 5.
          case 74:
            if (instance.CardInfoOther == null)
              instance.CardInfoOther = global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream, instance.CardInfoOther);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a varint length prefix. Nested messages read here must end exactly at the limit,
    /// or the read throws.
    /// </summary>
    public static global::ProtobufPacket._DBCardLove DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._DBCardLove instance) {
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
        switch (keyByte)
        {
          case 8:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.IsCreator = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.CardGuidSelf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            if (instance.UserInfoOther == null)
              instance.UserInfoOther = global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfoOther);
            continue;
          case 56:
            instance.Param0 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.Param1 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            if (instance.CardInfoOther == null)
              instance.CardInfoOther = global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream, instance.CardInfoOther);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Uses a caller-given length with the same limit rules as the length-delimited form.
    /// </summary>
    public static global::ProtobufPacket._DBCardLove DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._DBCardLove instance) {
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
        switch (keyByte)
        {
          case 8:
            instance.Level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.IsCreator = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.CardGuidSelf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            if (instance.UserInfoOther == null)
              instance.UserInfoOther = global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfoOther);
            continue;
          case 56:
            instance.Param0 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.Param1 = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            if (instance.CardInfoOther == null)
              instance.CardInfoOther = global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream, instance.CardInfoOther);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Scalars are gated by their presence
    /// flags, while name and the two nested messages are gated by being non-null, so has_name,
    /// has_UserInfoOther and has_CardInfoOther play no part in what gets written.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCardLove instance) {
      if (instance.has_Level) {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
      }
      // The name is encoded as UTF-8 and written by WriteBytes as a length-delimited value under
      // key 18. An empty string still produces the key and a zero length.
      if (instance.name != null)
      {
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
      }
      if (instance.has_IsCreator) {
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsCreator);
      }
      if (instance.has_CardGuidSelf) {
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuidSelf);
      }
      // Nested messages are serialized into a scratch MemoryStream first, because the wire format
      // needs their byte length before their body.
      if (instance.UserInfoOther != null)
      {
        stream.WriteByte(42);
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._DBUserInfoShort.Serialize(ms, instance.UserInfoOther);
          // ms.Length is the number of bytes actually written. It bounds the copy below because
          // the buffer returned by GetBuffer can be larger than that.
          uint msLength = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
          // GetBuffer exposes the scratch stream's internal array without copying it, and only
          // msLength bytes of it are written out.
          stream.Write(ms.GetBuffer(), 0, (int) msLength);
        }
      }
      if (instance.has_Param0) {
      stream.WriteByte(56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Param0);
      }
      if (instance.has_Param1) {
      stream.WriteByte(64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Param1);
      }
      // Written under key 74 with the same length-then-body layout as field 5.
      if (instance.CardInfoOther != null)
      {
        stream.WriteByte(74);
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._CARD.Serialize(ms, instance.CardInfoOther);
          uint msLength = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
          stream.Write(ms.GetBuffer(), 0, (int) msLength);
        }
      }
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket._DBCardLove instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._DBCardLove instance) {
      byte[] data = global::ProtobufPacket._DBCardLove.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_Level
    {
      get
      {
        return this.m_isHave_Level;
      }
    }

    public int Level
    {
      get
      {
        return this.m_Level;
      }
      set
      {
        this.m_Level = value;
        this.m_isHave_Level = true;
      }
    }

    public bool has_name
    {
      get
      {
        return this.m_isHave_name;
      }
    }

    /// <summary>
    /// The getter returns null until a value is set. A null assignment still raises has_name, but
    /// Serialize skips the field because it checks for null.
    /// </summary>
    public string name
    {
      get
      {
        return this.m_name;
      }
      set
      {
        this.m_name = value;
        this.m_isHave_name = true;
      }
    }

    public bool has_IsCreator
    {
      get
      {
        return this.m_isHave_IsCreator;
      }
    }

    public bool IsCreator
    {
      get
      {
        return this.m_IsCreator;
      }
      set
      {
        this.m_IsCreator = value;
        this.m_isHave_IsCreator = true;
      }
    }

    public bool has_CardGuidSelf
    {
      get
      {
        return this.m_isHave_CardGuidSelf;
      }
    }

    public ulong CardGuidSelf
    {
      get
      {
        return this.m_CardGuidSelf;
      }
      set
      {
        this.m_CardGuidSelf = value;
        this.m_isHave_CardGuidSelf = true;
      }
    }

    public bool has_UserInfoOther
    {
      get
      {
        return this.m_isHave_UserInfoOther;
      }
    }

    /// <summary>
    /// The object is shared, not copied: setting it stores the given reference, and decoding may
    /// then merge into that same object.
    /// </summary>
    public global::ProtobufPacket._DBUserInfoShort UserInfoOther
    {
      get
      {
        return this.m_UserInfoOther;
      }
      set
      {
        this.m_UserInfoOther = value;
        this.m_isHave_UserInfoOther = true;
      }
    }

    public bool has_Param0
    {
      get
      {
        return this.m_isHave_Param0;
      }
    }

    public int Param0
    {
      get
      {
        return this.m_Param0;
      }
      set
      {
        this.m_Param0 = value;
        this.m_isHave_Param0 = true;
      }
    }

    public bool has_Param1
    {
      get
      {
        return this.m_isHave_Param1;
      }
    }

    public int Param1
    {
      get
      {
        return this.m_Param1;
      }
      set
      {
        this.m_Param1 = value;
        this.m_isHave_Param1 = true;
      }
    }

    public bool has_CardInfoOther
    {
      get
      {
        return this.m_isHave_CardInfoOther;
      }
    }

    public global::ProtobufPacket._CARD CardInfoOther
    {
      get
      {
        return this.m_CardInfoOther;
      }
      set
      {
        this.m_CardInfoOther = value;
        this.m_isHave_CardInfoOther = true;
      }
    }
  }

  /// <summary>
  /// Carries a repeated field 1 of card-love records, one length-delimited entry per element.
  /// </summary>
  [global::System.Serializable]
  public class GC_CARDLOVE_UPDATE
  {
    private bool m_isHave_CardLoveList;
    /// <summary>
    /// The list starts empty but its presence flag starts false; only the setter raises the flag.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove> m_CardLoveList = new global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove>();

    public static GC_CARDLOVE_UPDATE Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_CARDLOVE_UPDATE instance = new global::ProtobufPacket.GC_CARDLOVE_UPDATE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_CARDLOVE_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_CARDLOVE_UPDATE instance = new global::ProtobufPacket.GC_CARDLOVE_UPDATE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_CARDLOVE_UPDATE DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_CARDLOVE_UPDATE instance = new global::ProtobufPacket.GC_CARDLOVE_UPDATE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CARDLOVE_UPDATE Deserialize(byte[] buffer) {
      global::ProtobufPacket.GC_CARDLOVE_UPDATE instance = new global::ProtobufPacket.GC_CARDLOVE_UPDATE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CARDLOVE_UPDATE Deserialize(byte[] buffer, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Entries decoded from the stream are appended to whatever the list already holds, so decoding
    /// into a reused instance accumulates entries rather than replacing them.
    /// </summary>
    public static global::ProtobufPacket.GC_CARDLOVE_UPDATE Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      // Guards against a null list left by an earlier assignment. Restoring it through the setter
      // also raises has_CardLoveList.
      if (instance.CardLoveList == null)
        instance.CardLoveList = new global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 10 = 1 << 3 | 2 is field 1, length-delimited. Each occurrence adds one new record, so
          // duplicates are kept in stream order.
          case 10:
            instance.CardLoveList.Add(global::ProtobufPacket._DBCardLove.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Same as the unbounded decoder, but it reads a length prefix first and stops at exactly the
    /// limit. The list is fixed up before the prefix is read.
    /// </summary>
    public static global::ProtobufPacket.GC_CARDLOVE_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      if (instance.CardLoveList == null)
        instance.CardLoveList = new global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove>();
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
        switch (keyByte)
        {
          case 10:
            instance.CardLoveList.Add(global::ProtobufPacket._DBCardLove.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a caller-given length. The list guard and the append behaviour match the other
    /// decoders.
    /// </summary>
    public static global::ProtobufPacket.GC_CARDLOVE_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      if (instance.CardLoveList == null)
        instance.CardLoveList = new global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove>();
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
        switch (keyByte)
        {
          case 10:
            instance.CardLoveList.Add(global::ProtobufPacket._DBCardLove.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      // A null or empty list writes nothing, so an update with no entries serializes to zero
      // bytes.
      if (instance.CardLoveList != null)
      {
        foreach (global::ProtobufPacket._DBCardLove element in instance.CardLoveList)
        {
          // Every element gets its own key 10 and length prefix rather than one packed block,
          // which matches what the decoders expect. An element with no fields set is written as
          // key 10 followed by a zero length.
          stream.WriteByte(10);
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._DBCardLove.Serialize(ms, element);
            uint msLength = (uint) ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
            stream.Write(ms.GetBuffer(), 0, (int) msLength);
          }
        }
      }
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CARDLOVE_UPDATE instance) {
      byte[] data = global::ProtobufPacket.GC_CARDLOVE_UPDATE.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Becomes true only through the setter, never from adding items to the list.
    /// </summary>
    public bool has_CardLoveList
    {
      get
      {
        return this.m_isHave_CardLoveList;
      }
    }

    public global::System.Collections.Generic.List<global::ProtobufPacket._DBCardLove> CardLoveList
    {
      get
      {
        return this.m_CardLoveList;
      }
      // The given list is stored as-is, without copying. Later changes made through either
      // reference are seen by both, and assigning null means Serialize writes nothing.
      set
      {
        this.m_CardLoveList = value;
        this.m_isHave_CardLoveList = true;
      }
    }
  }
}
