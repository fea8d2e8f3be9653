/*
 * Encodes and decodes a protocol-buffer message with two optional nested records, field 1 and
 * field 2, each carried as length-delimited data. The three readers share one tag switch and
 * differ only in where they stop: end of stream, a varint length prefix, or a caller-given length.
 * Nested records are read through their own length-delimited readers and merged into an object
 * that is already present. Writing encodes each record into a scratch buffer so its length can be
 * written first.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  //SC_GUILD_ROUTINE_DATA
  [System.Serializable]
  public class _GuildRoutineData
  {
    /// <summary>
    /// Both records start null with their has flags false, so a new instance serializes to zero
    /// bytes.
    /// </summary>
    public _GuildRoutineData() { }

    private bool m_isHave_loan;
    private _DBGuildCardLoanRecord m_loan;
    public bool has_loan
    {
      get
      {
        return m_isHave_loan;
      }
    }
    /// <summary>
    /// The setter marks presence even when given null; Serialize checks for null instead, so a null
    /// record is never written.
    /// </summary>
    public _DBGuildCardLoanRecord loan
    {
      get
      {
        return m_loan;
      }
      set
      {
        m_loan = value;
        m_isHave_loan = true;
      }
    }

    private bool m_isHave_monsterFish;
    private _DBGuildMonsterFishRecord m_monsterFish;
    public bool has_monsterFish
    {
      get
      {
        return m_isHave_monsterFish;
      }
    }
    public _DBGuildMonsterFishRecord monsterFish
    {
      get
      {
        return m_monsterFish;
      }
      set
      {
        m_monsterFish = value;
        m_isHave_monsterFish = true;
      }
    }

    /// <summary>
    /// Reads until the stream ends, so nothing may follow the message in the stream.
    /// </summary>
    public static _GuildRoutineData Deserialize(Stream stream)
    {
      var instance = new _GuildRoutineData();
      _GuildRoutineData.Deserialize(stream, instance);
      return instance;
    }

    public static _GuildRoutineData DeserializeLengthDelimited(Stream stream)
    {
      var instance = new _GuildRoutineData();
      _GuildRoutineData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _GuildRoutineData DeserializeLength(Stream stream, int length)
    {
      var instance = new _GuildRoutineData();
      _GuildRoutineData.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _GuildRoutineData Deserialize(byte[] buffer)
    {
      var instance = new _GuildRoutineData();
      using (var ms = new System.IO.MemoryStream(buffer))
        _GuildRoutineData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance, so records already present are merged with what the buffer
    /// holds rather than replaced.
    /// </summary>
    public static _GuildRoutineData Deserialize(byte[] buffer, _GuildRoutineData instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        return _GuildRoutineData.Deserialize(ms, instance);
    }

    /// <summary>
    /// Unrecognized fields are skipped, and the same instance that was passed in is returned.
    /// </summary>
    public static _GuildRoutineData Deserialize(Stream stream, _GuildRoutineData instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 as length-delimited data; a second occurrence is merged into the
          // existing record instead of replacing it.
          case 10:
            if (instance.loan == null)
              instance.loan = _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream, instance.loan);
            continue;
          // Tag 18 is field 2 as length-delimited data, handled the same way as field 1.
          case 18:
            if (instance.monsterFish == null)
              instance.monsterFish = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFish);
            continue;
        }
        // Any other byte starts a possibly multi-byte key, so unknown fields are skipped unless
        // their field number is 0.
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _GuildRoutineData DeserializeLengthDelimited(Stream stream, _GuildRoutineData instance)
    {
      // The end position is the prefix plus the Position after reading it; a prefix of 6 that
      // leaves Position at 2 gives limit 8.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          // Reached only when a nested record ran past limit, meaning the inner and outer lengths
          // disagree.
          throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Running out of bytes before limit means the prefix promised more data than the stream
        // holds.
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 10:
            if (instance.loan == null)
              instance.loan = _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream, instance.loan);
            continue;
          case 18:
            if (instance.monsterFish == null)
              instance.monsterFish = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFish);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _GuildRoutineData DeserializeLength(Stream stream, int length, _GuildRoutineData instance)
    {
      // The end position comes from the caller's length; a zero length reads nothing.
      long position = stream.Position + length;
      while (true)
      {
        if (stream.Position >= position)
        {
          if (stream.Position == position)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 10:
            if (instance.loan == null)
              instance.loan = _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildCardLoanRecord.DeserializeLengthDelimited(stream, instance.loan);
            continue;
          case 18:
            if (instance.monsterFish == null)
              instance.monsterFish = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFish);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Field 1 is written before field 2, and each record is encoded into a scratch stream so its
    /// length can be written ahead of its bytes.
    /// </summary>
    public static void Serialize(Stream stream, _GuildRoutineData instance)
    {
      if (!(instance.loan == null))
      {
        stream.WriteByte(10);
        using (MemoryStream memoryStream = new MemoryStream())
        {
          _DBGuildCardLoanRecord.Serialize(memoryStream, instance.loan);
          uint num = (uint)memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // Only num bytes of GetBuffer are valid; the array behind it may be larger.
          stream.Write(memoryStream.GetBuffer(), 0, (int)num);
        }
      }

      if (!(instance.monsterFish == null))
      {
        stream.WriteByte(18);
        using (MemoryStream memoryStream = new MemoryStream())
        {
          _DBGuildMonsterFishRecord.Serialize(memoryStream, instance.monsterFish);
          uint num = (uint)memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(memoryStream.GetBuffer(), 0, (int)num);
        }
      }
    }

    public static byte[] SerializeToBytes(_GuildRoutineData instance)
    {
      using (var ms = new MemoryStream())
      {
        _GuildRoutineData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the whole body first because the varint length must be written before it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _GuildRoutineData instance)
    {
      byte[] buffer = _GuildRoutineData.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  //=====================end============================
}
