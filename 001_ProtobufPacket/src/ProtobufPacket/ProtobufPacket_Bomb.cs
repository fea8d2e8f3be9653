/*
 * Three Protocol Buffers messages, each class carrying its own static readers and writers built on
 * SilentOrbit's ProtocolParser. Every reader takes one key byte at a time, sends known tags to the
 * matching property and passes any other key to SkipKey. The whole-stream, length-prefixed and
 * explicit-length readers differ only in where they stop. Writers emit key bytes followed by
 * varints, and serialize each nested _Bomb or _BombPlayer into a scratch MemoryStream first so its
 * length can be written before its bytes. Property setters also raise has_ flags, which
 * CG_DISPOSE_BOMB checks when writing and GC_BOMB_WAVE_START does not.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Message with six fields: 1 waveId and 2 startTime as varints, 3 bigBombs and 4 smallBombs as
  /// repeated nested _Bomb messages, 5 exploded as a varint bool, and 6 squareBombs as a repeated
  /// varint int.
  /// </summary>
  [global::System.Serializable]
  public class GC_BOMB_WAVE_START : global::System.Object
  {
    /// <summary>
    /// Each m_isHave_ flag becomes true only through its property setter, and nothing in this class
    /// sets one back to false.
    /// </summary>
    private bool m_isHave_waveId;
    private int m_waveId;
    private bool m_isHave_startTime;
    private long m_startTime;
    private bool m_isHave_bigBombs;
    /// <summary>
    /// The lists start out empty, so on a fresh instance the readers' null checks do nothing; those
    /// checks only matter when a caller has assigned null to a list property.
    /// </summary>
    private global::System.Collections.Generic.List<_Bomb> m_bigBombs = new global::System.Collections.Generic.List<_Bomb>();
    private bool m_isHave_smallBombs;
    private global::System.Collections.Generic.List<_Bomb> m_smallBombs = new global::System.Collections.Generic.List<_Bomb>();
    private bool m_isHave_exploded;
    private bool m_exploded;
    private bool m_isHave_squareBombs;
    private global::System.Collections.Generic.List<int> m_squareBombs = new global::System.Collections.Generic.List<int>();

    public GC_BOMB_WAVE_START() {}

    /// <summary>
    /// Reads until the stream reports its end, so it consumes everything that remains; when more
    /// data follows the message, use the length-delimited reader instead.
    /// </summary>
    public static GC_BOMB_WAVE_START Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_BOMB_WAVE_START();
      GC_BOMB_WAVE_START.Deserialize(stream, instance);
      return instance;
    }


    /// <summary>
    /// Expects a varint byte count in front of the message body, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static GC_BOMB_WAVE_START DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BOMB_WAVE_START instance = new GC_BOMB_WAVE_START();
      GC_BOMB_WAVE_START.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body length, so no length prefix is read from the stream.
    /// </summary>
    public static GC_BOMB_WAVE_START DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BOMB_WAVE_START instance = new GC_BOMB_WAVE_START();
      GC_BOMB_WAVE_START.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole buffer is treated as a single message with no length prefix.
    /// </summary>
    public static GC_BOMB_WAVE_START Deserialize(byte[] buffer)
    {
      GC_BOMB_WAVE_START instance = new GC_BOMB_WAVE_START();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills a caller-owned instance; repeated fields are appended to, not cleared, so reusing an
    /// instance merges its earlier list items with the new ones.
    /// </summary>
    public static GC_BOMB_WAVE_START Deserialize(byte[] buffer, GC_BOMB_WAVE_START instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_BOMB_WAVE_START.Deserialize(ms, instance);
      return instance;
    }

    public static GC_BOMB_WAVE_START Deserialize(global::System.IO.Stream stream, GC_BOMB_WAVE_START instance)
    {
      if(instance.bigBombs == null)
        instance.bigBombs = new global::System.Collections.Generic.List<_Bomb>();
      if(instance.smallBombs == null)
        instance.smallBombs = new global::System.Collections.Generic.List<_Bomb>();
      // Resetting exploded makes a missing field 5 read as false instead of keeping a value from a
      // reused instance; because this goes through the setter, has_exploded is true afterwards
      // even when field 5 was absent.
      instance.exploded = false;
      if(instance.squareBombs == null)
        instance.squareBombs = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        // A return of -1 marks a normal end of message here, while the bounded readers below treat
        // it as truncation.
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). The value is read as a 64-bit varint
          // and truncated, so the ten-byte encoding of 0xFFFFFFFFFFFFFFFF comes back as -1 after
          // the int cast.
          case 8:
            instance.waveId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Tag 16 is field 2 as a varint; the cast to long keeps all 64 bits, so a negative
            // startTime survives the round trip.
            instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            // Tag 26 is field 3 with wire type 2 (3 << 3 | 2). _Bomb reads its own length prefix
            // and stops at its end, and each occurrence appends one item in stream order.
            instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            // Tag 34 is field 4 with wire type 2, handled the same way as bigBombs.
            instance.smallBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            // Tag 40 is field 5 as a varint, read as a bool.
            instance.exploded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            // Tag 48 is field 6 as a varint, giving one item per key. A packed run of the same
            // field would arrive under tag 50, fall to the default branch and be skipped.
            instance.squareBombs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // Any other byte starts a key that may run over several bytes, for example field
            // numbers above 15; ReadKey finishes decoding it from this first byte.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              // Field number 0 never occurs in valid data, so reaching it means the reader has
              // lost its place in the byte stream.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // Unknown fields are skipped according to their wire type, so a message that carries
            // extra fields still parses.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_BOMB_WAVE_START DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_WAVE_START instance)
    {
      if(instance.bigBombs == null)
        instance.bigBombs = new global::System.Collections.Generic.List<_Bomb>();
      if(instance.smallBombs == null)
        instance.smallBombs = new global::System.Collections.Generic.List<_Bomb>();
      instance.exploded = false;
      if(instance.squareBombs == null)
        instance.squareBombs = new global::System.Collections.Generic.List<int>();
      // The prefix gives a body length, which becomes an absolute end position; for example, a
      // prefix of 5 that leaves Position at 12 gives a limit of 17. The stream must support
      // Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // Each field read moves Position forward, and the loop exits as soon as it reaches or passes
      // the limit.
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Hitting the end of the stream inside the declared length means the message is truncated,
        // so this throws instead of returning a partial instance.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.waveId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.smallBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.exploded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.squareBombs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position can pass the limit only when the last field's value ran across the declared
      // boundary.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_BOMB_WAVE_START DeserializeLength(global::System.IO.Stream stream, int length, GC_BOMB_WAVE_START instance)
    {
      if(instance.bigBombs == null)
        instance.bigBombs = new global::System.Collections.Generic.List<_Bomb>();
      if(instance.smallBombs == null)
        instance.smallBombs = new global::System.Collections.Generic.List<_Bomb>();
      instance.exploded = false;
      if(instance.squareBombs == null)
        instance.squareBombs = new global::System.Collections.Generic.List<int>();
      // For example, length 8 at Position 40 gives a limit of 48, with the same end checks as the
      // length-prefixed reader.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.waveId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.startTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.bigBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.smallBombs.Add(_Bomb.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.exploded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.squareBombs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// waveId, startTime and exploded are written whatever their has_ flags say, so zero and false
    /// values still go on the wire. Repeated fields are written only when the list is non-null,
    /// with one key per item.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BOMB_WAVE_START instance)
    {
      stream.WriteByte(8);
      // Casting int to ulong sign-extends: 300 encodes as the two bytes AC 02, while -1 becomes
      // 0xFFFFFFFFFFFFFFFF and takes ten bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveId);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.startTime);
      if (instance.bigBombs != null)
      {
        foreach (_Bomb item in instance.bigBombs)
        {
          stream.WriteByte(26);
          using (var ms = new global::System.IO.MemoryStream())
          {
            // The nested message is written to a scratch stream first, because its byte length has
            // to appear on the wire before its bytes.
            _Bomb.Serialize(ms, item);
            uint preLength = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, preLength);
            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only the first preLength bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)preLength);
          }
        }
      }
      if (instance.smallBombs != null)
      {
        foreach (_Bomb item in instance.smallBombs)
        {
          stream.WriteByte(34);
          using (var ms = new global::System.IO.MemoryStream())
          {
            _Bomb.Serialize(ms, item);
            uint preLength = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, preLength);
            stream.Write(ms.GetBuffer(), 0, (int)preLength);
          }
        }
      }
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.exploded);
      if (instance.squareBombs != null)
      {
        foreach (int item in instance.squareBombs)
        {
          // Each int gets its own tag 48, the unpacked form that the readers above match.
          stream.WriteByte(48);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
        }
      }
    }
    
    /// <summary>
    /// ToArray copies exactly Length bytes, so the result holds no spare buffer space.
    /// </summary>
    public static byte[] SerializeToBytes(GC_BOMB_WAVE_START instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The message is serialized in full first, because the varint length prefix has to be known
    /// before the body is written; DeserializeLengthDelimited reads this framing back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_WAVE_START instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_waveId
    {
      get{ return this.m_isHave_waveId;}
    }
    /// <summary>
    /// During parsing this setter runs only when field 1 is present, so has_waveId shows whether
    /// the bytes carried it.
    /// </summary>
    public int waveId
    {
      get { return this.m_waveId;}
      set { this.m_waveId = value;
      this.m_isHave_waveId = true;}
    }
    public bool has_startTime
    {
      get{ return this.m_isHave_startTime;}
    }
    public long startTime
    {
      get { return this.m_startTime;}
      set { this.m_startTime = value;
      this.m_isHave_startTime = true;}
    }
    public bool has_bigBombs
    {
      get{ return this.m_isHave_bigBombs;}
    }
    /// <summary>
    /// Assigning a list raises has_bigBombs, but parsing adds items through the getter, so on a
    /// fresh instance has_bigBombs stays false even after items are read.
    /// </summary>
    public global::System.Collections.Generic.List<_Bomb> bigBombs
    {
      get { return this.m_bigBombs;}
      set { this.m_bigBombs = value;
      this.m_isHave_bigBombs = true;}
    }
    public bool has_smallBombs
    {
      get{ return this.m_isHave_smallBombs;}
    }
    public global::System.Collections.Generic.List<_Bomb> smallBombs
    {
      get { return this.m_smallBombs;}
      set { this.m_smallBombs = value;
      this.m_isHave_smallBombs = true;}
    }
    public bool has_exploded
    {
      get{ return this.m_isHave_exploded;}
    }
    public bool exploded
    {
      get { return this.m_exploded;}
      set { this.m_exploded = value;
      this.m_isHave_exploded = true;}
    }
    public bool has_squareBombs
    {
      get{ return this.m_isHave_squareBombs;}
    }
    public global::System.Collections.Generic.List<int> squareBombs
    {
      get { return this.m_squareBombs;}
      set { this.m_squareBombs = value;
      this.m_isHave_squareBombs = true;}
    }
  }
  
  /// <summary>
  /// Message with a single repeated field 1 that holds nested _BombPlayer messages.
  /// </summary>
  [global::System.Serializable]
  public class GC_BOMB_UPDATE_PLAYER : global::System.Object
  {
    private bool m_isHave_player;
    private global::System.Collections.Generic.List<_BombPlayer> m_player = new global::System.Collections.Generic.List<_BombPlayer>();

    public GC_BOMB_UPDATE_PLAYER() {}

    public static GC_BOMB_UPDATE_PLAYER Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_BOMB_UPDATE_PLAYER();
      GC_BOMB_UPDATE_PLAYER.Deserialize(stream, instance);
      return instance;
    }


    public static GC_BOMB_UPDATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BOMB_UPDATE_PLAYER instance = new GC_BOMB_UPDATE_PLAYER();
      GC_BOMB_UPDATE_PLAYER.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_BOMB_UPDATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BOMB_UPDATE_PLAYER instance = new GC_BOMB_UPDATE_PLAYER();
      GC_BOMB_UPDATE_PLAYER.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_BOMB_UPDATE_PLAYER Deserialize(byte[] buffer)
    {
      GC_BOMB_UPDATE_PLAYER instance = new GC_BOMB_UPDATE_PLAYER();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_BOMB_UPDATE_PLAYER Deserialize(byte[] buffer, GC_BOMB_UPDATE_PLAYER instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_BOMB_UPDATE_PLAYER.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Works like the wave-start reader: it reads until end of stream and appends to an existing
    /// list instead of replacing it.
    /// </summary>
    public static GC_BOMB_UPDATE_PLAYER Deserialize(global::System.IO.Stream stream, GC_BOMB_UPDATE_PLAYER instance)
    {
      if(instance.player == null)
        instance.player = new global::System.Collections.Generic.List<_BombPlayer>();
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); each occurrence adds one _BombPlayer
          // read with its own length prefix.
          case 10:
            instance.player.Add(_BombPlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_BOMB_UPDATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_UPDATE_PLAYER instance)
    {
      if(instance.player == null)
        instance.player = new global::System.Collections.Generic.List<_BombPlayer>();
      // For example, a prefix of 20 read at Position 3 gives a limit of 23, and the loop must
      // finish exactly there.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.player.Add(_BombPlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_BOMB_UPDATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length, GC_BOMB_UPDATE_PLAYER instance)
    {
      if(instance.player == null)
        instance.player = new global::System.Collections.Generic.List<_BombPlayer>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.player.Add(_BombPlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// A null or empty list writes zero bytes, and zero bytes read back as an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BOMB_UPDATE_PLAYER instance)
    {
      if (instance.player != null)
      {
        foreach (_BombPlayer item in instance.player)
        {
          stream.WriteByte(10);
          using (var ms = new global::System.IO.MemoryStream())
          {
            _BombPlayer.Serialize(ms, item);
            uint preLength = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, preLength);
            // Only preLength bytes of the internal buffer are valid, as in the wave-start writer.
            stream.Write(ms.GetBuffer(), 0, (int)preLength);
          }
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_BOMB_UPDATE_PLAYER instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BOMB_UPDATE_PLAYER instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_player
    {
      get{ return this.m_isHave_player;}
    }
    /// <summary>
    /// As with the other lists, parsing fills the list through the getter, so has_player stays
    /// false on a fresh instance.
    /// </summary>
    public global::System.Collections.Generic.List<_BombPlayer> player
    {
      get { return this.m_player;}
      set { this.m_player = value;
      this.m_isHave_player = true;}
    }
  }
  
  /// <summary>
  /// Message with two varint int fields, 1 bombIdx and 2 op; unlike the wave-start message, it
  /// writes each field only when its has_ flag is set.
  /// </summary>
  [global::System.Serializable]
  public class CG_DISPOSE_BOMB : global::System.Object
  {
    private bool m_isHave_bombIdx;
    private int m_bombIdx;
    private bool m_isHave_op;
    /// <summary>
    /// default(int) is 0, so op reads as 0 until it is assigned.
    /// </summary>
    private int m_op = default(int);

    public CG_DISPOSE_BOMB() {}

    public static CG_DISPOSE_BOMB Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_DISPOSE_BOMB();
      CG_DISPOSE_BOMB.Deserialize(stream, instance);
      return instance;
    }


    public static CG_DISPOSE_BOMB DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DISPOSE_BOMB instance = new CG_DISPOSE_BOMB();
      CG_DISPOSE_BOMB.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_DISPOSE_BOMB DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DISPOSE_BOMB instance = new CG_DISPOSE_BOMB();
      CG_DISPOSE_BOMB.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DISPOSE_BOMB Deserialize(byte[] buffer)
    {
      CG_DISPOSE_BOMB instance = new CG_DISPOSE_BOMB();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_DISPOSE_BOMB Deserialize(byte[] buffer, CG_DISPOSE_BOMB instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_DISPOSE_BOMB.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields are not reset first, so a reused instance keeps its earlier values for any field
    /// missing from the new bytes.
    /// </summary>
    public static CG_DISPOSE_BOMB Deserialize(global::System.IO.Stream stream, CG_DISPOSE_BOMB instance)
    {
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 8:
            // Tag 8 is field 1 as a varint, truncated to int as in the wave-start reader.
            instance.bombIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Tag 16 is field 2 as a varint.
            instance.op = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_DISPOSE_BOMB DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DISPOSE_BOMB instance)
    {
      // For example, a prefix of 4 read at Position 0 gives a limit of 4, which fits the key and
      // one-byte value of each field.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.bombIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.op = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DISPOSE_BOMB DeserializeLength(global::System.IO.Stream stream, int length, CG_DISPOSE_BOMB instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.bombIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.op = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// A fresh instance with neither property set serializes to zero bytes, while assigning op = 0
    /// explicitly still writes the bytes 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_DISPOSE_BOMB instance)
    {
      if (instance.has_bombIdx)
      {
        stream.WriteByte(8);
        // Negative values are sign-extended to ten-byte varints, and the readers' int cast turns
        // them back into the same value.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bombIdx);
      }
      if (instance.has_op)
      {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.op);
      }
    }
    
    public static byte[] SerializeToBytes(CG_DISPOSE_BOMB instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DISPOSE_BOMB instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_bombIdx
    {
      get{ return this.m_isHave_bombIdx;}
    }
    public int bombIdx
    {
      get { return this.m_bombIdx;}
      set { this.m_bombIdx = value;
      this.m_isHave_bombIdx = true;}
    }
    public bool has_op
    {
      get{ return this.m_isHave_op;}
    }
    /// <summary>
    /// Any assignment, including 0, sets has_op, which is what makes Serialize write field 2.
    /// </summary>
    public int op
    {
      get { return this.m_op;}
      set { this.m_op = value;
      this.m_isHave_op = true;}
    }
  }
}
