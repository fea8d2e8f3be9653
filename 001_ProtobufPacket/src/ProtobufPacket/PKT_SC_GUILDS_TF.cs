/*
 * Encodes and decodes two protocol-buffer messages by hand. The first is a loan entry with a
 * 64-bit id and an integer count. The second is a guild snapshot holding repeated guild records,
 * modified ids, deleted ids, loan entries and one optional record. Each message keeps a has flag
 * per field, set only by property setters. Each offers three readers that share one tag switch and
 * differ only in where they stop: end of stream, a varint length prefix, or a caller-given byte
 * count. The snapshot reads each nested loan entry through the entry's length-delimited reader. It
 * writes each entry by running the entry's Serialize into a scratch buffer, so the length can go
 * before the bytes.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{

  [System.Serializable]
  public class _LoanInfo
  {
    /// <summary>
    /// A new instance has both flags false and serializes to zero bytes.
    /// </summary>
    public _LoanInfo() { }

    private bool m_isHave_userGuid;
    private ulong m_userGuid;
    /// <summary>
    /// True only after the setter has run, including when a reader assigns the field; nothing here
    /// clears it back to false.
    /// </summary>
    public bool has_userGuid
    {
      get
      {
        return m_isHave_userGuid;
      }
    }
    public ulong userGuid
    {
      get
      {
        return m_userGuid;
      }
      set
      {
        m_userGuid = value;
        m_isHave_userGuid = true;
      }
    }

    private bool m_isHave_loanNum;
    private int m_loanNum;
    public bool has_loanNum
    {
      get
      {
        return m_isHave_loanNum;
      }
    }
    /// <summary>
    /// Stored as int but carried on the wire as a 64-bit varint; Serialize and the readers cast in
    /// both directions so negative values round-trip.
    /// </summary>
    public int loanNum
    {
      get
      {
        return m_loanNum;
      }
      set
      {
        m_loanNum = value;
        m_isHave_loanNum = true;
      }
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must hold exactly one message with nothing after
    /// it.
    /// </summary>
    public static _LoanInfo Deserialize(Stream stream)
    {
      var instance = new _LoanInfo();
      _LoanInfo.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
    /// </summary>
    public static _LoanInfo DeserializeLengthDelimited(Stream stream)
    {
      var instance = new _LoanInfo();
      _LoanInfo.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body length, for a stream whose length prefix has already been
    /// consumed.
    /// </summary>
    public static _LoanInfo DeserializeLength(Stream stream, int length)
    {
      var instance = new _LoanInfo();
      _LoanInfo.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _LoanInfo Deserialize(byte[] buffer)
    {
      var instance = new _LoanInfo();
      using (var ms = new System.IO.MemoryStream(buffer))
        _LoanInfo.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one: fields present in the buffer overwrite, and
    /// absent ones keep their current values.
    /// </summary>
    public static _LoanInfo Deserialize(byte[] buffer, _LoanInfo instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        return _LoanInfo.Deserialize(ms, instance);
    }

    public static _LoanInfo Deserialize(Stream stream, _LoanInfo instance)
    {
      while (true)
      {
        // Each field begins with a tag byte equal to field number times 8 plus wire type, so 8 is
        // field 1 as a varint and 16 is field 2 as a varint.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.userGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The truncating cast keeps the low 32 bits, so a value written as (ulong)(-1), all
            // ones, reads back as -1.
            instance.loanNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Any other byte is treated as the start of a possibly multi-byte key, so unknown fields
        // are skipped rather than failing the read.
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        // Field number 0 never occurs in valid protocol-buffer data, so it signals misaligned or
        // corrupt input.
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _LoanInfo DeserializeLengthDelimited(Stream stream, _LoanInfo instance)
    {
      // limit becomes the absolute position just past the body; a prefix of 4 that leaves Position
      // at 10 gives limit 14. The stream's Position must be readable.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on limit ends the message; overshooting means the last field ran past
        // the declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Inside a declared length, running out of bytes is an error, unlike the unbounded reader
        // above.
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.userGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.loanNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _LoanInfo DeserializeLength(Stream stream, int length, _LoanInfo instance)
    {
      // Uses the same bound check as the length-delimited reader, but the end comes from the
      // caller's length instead of a prefix.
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
          case 8:
            instance.userGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.loanNum = (int)ProtocolParser.ReadUInt64(stream);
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
    /// Writes only fields whose has flag is set, field 1 before field 2; userGuid 5 and loanNum 3
    /// give the bytes 08 05 10 03.
    /// </summary>
    public static void Serialize(Stream stream, _LoanInfo instance)
    {
      if (instance.has_userGuid)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, instance.userGuid);
      }
      if (!instance.has_loanNum)
        return;
      stream.WriteByte(16);
      // Casting a negative int to ulong sign-extends, so -1 goes out as a ten-byte varint of all
      // ones.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.loanNum);
    }

    public static byte[] SerializeToBytes(_LoanInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        _LoanInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the byte array first because the length prefix must be known before the body is
    /// written.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _LoanInfo instance)
    {
      byte[] buffer = _LoanInfo.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  //=================end=======================

  [System.Serializable]
  //SC_GUILDS_T_F
  public class _Guilds_tf
  {
    /// <summary>
    /// Lists start empty rather than null, so their has flags stay false until a list is assigned
    /// through its setter.
    /// </summary>
    public _Guilds_tf() { }

    private bool m_isHave_guilds;
    private List<_DBGuild> m_guilds = new List<_DBGuild>();
    public bool has_guilds
    {
      get
      {
        return m_isHave_guilds;
      }
    }
    /// <summary>
    /// The getter returns the live list; adding to it does not set has_guilds, and Serialize writes
    /// whatever the list holds regardless of the flag.
    /// </summary>
    public List<_DBGuild> guilds
    {
      get
      {
        return m_guilds;
      }
      set
      {
        m_guilds = value;
        m_isHave_guilds = true;
      }
    }

    private bool m_isHave_modify;
    private List<ulong> m_modify = new List<ulong>();
    public bool has_modify
    {
      get
      {
        return m_isHave_modify;
      }
    }
    public List<ulong> modify
    {
      get
      {
        return m_modify;
      }
      set
      {
        m_modify = value;
        m_isHave_modify = true;
      }
    }

    private bool m_isHave_del;
    private List<ulong> m_del = new List<ulong>();
    public bool has_del
    {
      get
      {
        return m_isHave_del;
      }
    }
    public List<ulong> del
    {
      get
      {
        return m_del;
      }
      set
      {
        m_del = value;
        m_isHave_del = true;
      }
    }

    private bool m_isHave_loan;
    private List<_LoanInfo> m_loan = new List<_LoanInfo>();
    public bool has_loan
    {
      get
      {
        return m_isHave_loan;
      }
    }
    public List<_LoanInfo> loan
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

    private bool m_isHave_monsterFishBoss;
    private _DBGuildMonsterFishRecord m_monsterFishBoss;
    public bool has_monsterFishBoss
    {
      get
      {
        return m_isHave_monsterFishBoss;
      }
    }
    /// <summary>
    /// A single nested record; repeated occurrences in the input are merged into the existing
    /// object rather than replacing it.
    /// </summary>
    public _DBGuildMonsterFishRecord monsterFishBoss
    {
      get
      {
        return m_monsterFishBoss;
      }
      set
      {
        m_monsterFishBoss = value;
        m_isHave_monsterFishBoss = true;
      }
    }

    public static _Guilds_tf Deserialize(Stream stream)
    {
      var instance = new _Guilds_tf();
      _Guilds_tf.Deserialize(stream, instance);
      return instance;
    }

    public static _Guilds_tf DeserializeLengthDelimited(Stream stream)
    {
      var instance = new _Guilds_tf();
      _Guilds_tf.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _Guilds_tf DeserializeLength(Stream stream, int length)
    {
      var instance = new _Guilds_tf();
      _Guilds_tf.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _Guilds_tf Deserialize(byte[] buffer)
    {
      var instance = new _Guilds_tf();
      using (var ms = new System.IO.MemoryStream(buffer))
        _Guilds_tf.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reading into an existing instance appends to its lists, so reusing an instance without
    /// clearing them accumulates entries from each message.
    /// </summary>
    public static _Guilds_tf Deserialize(byte[] buffer, _Guilds_tf instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        return _Guilds_tf.Deserialize(ms, instance);
    }

    public static _Guilds_tf Deserialize(Stream stream, _Guilds_tf instance)
    {
      // A list is null only if a caller assigned null through its setter; replacing it here also
      // sets that list's has flag.
      if (instance.guilds == null)
      {
        instance.guilds = new List<_DBGuild>();
      }
      if (instance.modify == null)
      {
        instance.modify = new List<ulong>();
      }
      if (instance.del == null)
      {
        instance.del = new List<ulong>();
      }
      if (instance.loan == null)
      {
        instance.loan = new List<_LoanInfo>();
      }
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 as length-delimited data; each occurrence adds one guild, decoded
          // through its own length prefix.
          case 10:
            instance.guilds.Add(_DBGuild.DeserializeLengthDelimited(stream));
            continue;
          // Repeated varints are read one per tag; a packed encoding under tag 18 would fall
          // through to the skip path.
          case 16:
            instance.modify.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          // Tag 34 is field 4 as length-delimited data, one loan entry per occurrence.
          case 34:
            instance.loan.Add(_LoanInfo.DeserializeLengthDelimited(stream));
            continue;
          // Tag 42 is field 5 as length-delimited data; a later occurrence is merged into the
          // record already read.
          case 42:
            if (instance.monsterFishBoss == null)
              instance.monsterFishBoss = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFishBoss);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _Guilds_tf DeserializeLengthDelimited(Stream stream, _Guilds_tf instance)
    {
      if (instance.guilds == null)
      {
        instance.guilds = new List<_DBGuild>();
      }
      if (instance.modify == null)
      {
        instance.modify = new List<ulong>();
      }
      if (instance.del == null)
      {
        instance.del = new List<ulong>();
      }
      if (instance.loan == null)
      {
        instance.loan = new List<_LoanInfo>();
      }
      // The list setup above reads nothing, so the length prefix is still the next data in the
      // stream.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          case 10:
            instance.guilds.Add(_DBGuild.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.modify.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.loan.Add(_LoanInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            if (instance.monsterFishBoss == null)
              instance.monsterFishBoss = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFishBoss);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        if (key.Field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _Guilds_tf DeserializeLength(Stream stream, int length, _Guilds_tf instance)
    {
      if (instance.guilds == null)
      {
        instance.guilds = new List<_DBGuild>();
      }
      if (instance.modify == null)
      {
        instance.modify = new List<ulong>();
      }
      if (instance.del == null)
      {
        instance.del = new List<ulong>();
      }
      if (instance.loan == null)
      {
        instance.loan = new List<_LoanInfo>();
      }
      // The length counts from the current Position; a zero length returns at once, leaving the
      // instance changed only by the list setup.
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
            instance.guilds.Add(_DBGuild.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.modify.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.del.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.loan.Add(_LoanInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            if (instance.monsterFishBoss == null)
              instance.monsterFishBoss = _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream);
            else
              _DBGuildMonsterFishRecord.DeserializeLengthDelimited(stream, instance.monsterFishBoss);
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
    /// Writes fields in number order, with repeated ones unpacked as one tag per element; null
    /// lists and a null record are skipped, and the has flags are not consulted.
    /// </summary>
    public static void Serialize(Stream stream, _Guilds_tf instance)
    {
      //defualt:type = RepeatedField
      if (instance.guilds != null)
      {
        foreach (_DBGuild guild in instance.guilds)
        {
          stream.WriteByte(10);
          // Each guild is encoded into a scratch stream so its byte count can be written before
          // it.
          using (var ms = new MemoryStream())
          {
            _DBGuild.Serialize(ms, guild);
            uint num = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, num);
            // GetBuffer can return an array larger than the data, so only num bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)num);
          }
        }
      }

      //defualt:type = RepeatedField
      if (instance.modify != null)
      {
        foreach (ulong modify in instance.modify)
        {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, modify);
        }
      }

      //defualt:type = RepeatedField
      if (instance.del != null)
      {
        foreach (ulong num in instance.del)
        {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, num);
        }
      }

      //defualt:type = RepeatedField
      if (instance.loan != null)
      {
        foreach (_LoanInfo loan in instance.loan)
        {
          stream.WriteByte(34);
          using (var ms = new MemoryStream())
          {
            _LoanInfo.Serialize(ms, loan);
            uint num = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, num);
            stream.Write(ms.GetBuffer(), 0, (int)num);
          }
        }
      }

      // Presence here is judged by null, unlike in the loan entry, so assigning null through the
      // setter leaves has_monsterFishBoss true but writes nothing.
      if (instance.monsterFishBoss != null)
      {
        stream.WriteByte(42);
        using (var ms = new MemoryStream())
        {
          _DBGuildMonsterFishRecord.Serialize(ms, instance.monsterFishBoss);
          uint num = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(ms.GetBuffer(), 0, (int)num);
        }
      }
    }

    public static byte[] SerializeToBytes(_Guilds_tf instance)
    {
      using (var ms = new MemoryStream())
      {
        _Guilds_tf.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in full first because its length prefix must come before it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _Guilds_tf instance)
    {
      byte[] buffer = _Guilds_tf.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  //================end====================
}
