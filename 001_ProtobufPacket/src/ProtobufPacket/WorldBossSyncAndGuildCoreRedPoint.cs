/*
 * Defines three protobuf message classes that are read and written with the SilentOrbit
 * ProtocolParser helpers: a world boss data record, a sync message that wraps one such record plus
 * a flag, and a guild core red point record. Each class pairs a private value with a presence flag
 * that only the property setter raises. Serialize writes a scalar field only when its flag is set,
 * but writes list and nested message fields whenever they are non-null. Reading comes in three
 * forms that share one tag switch: read to the end of the stream, read a varint length prefix and
 * then the body, or read a length the caller supplies. The sync message's reader passes its field
 * 1 bytes to the world boss reader's length-delimited form, and that reader passes each history
 * entry to _WorldBossHistory in the same way.
 */
namespace ProtobufPacket {

#region Classes
/// <summary>
/// Message with six scalar or repeated varint fields (tags 8 to 48) and one repeated nested message
/// field (tag 58, field 7, wire type 2).
/// </summary>
[global::System.Serializable]
public class _WorldBossData
{
    /// <summary>
    /// Each m_isHave_ flag records that the matching property setter has run. Nothing in this class
    /// clears one, so a flag stays true once set, even if the value is later set back to its
    /// default.
    /// </summary>
    private bool m_isHave_Version = false;
    private int m_Version = default(int);
    private bool m_isHave_Energy = false;
    private int m_Energy = default(int);
    private bool m_isHave_EnergyRecoverTime = false;
    private int m_EnergyRecoverTime = default(int);
    private bool m_isHave_Score = false;
    private int m_Score = default(int);
    private bool m_isHave_GotFamilyList = false;
    /// <summary>
    /// The list starts empty rather than null, so the readers can Add to it at once. Its presence
    /// flag still stays false, because Add goes through the getter and not the setter.
    /// </summary>
    private global::System.Collections.Generic. List<int> m_GotFamilyList = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_FighterTimes = false;
    private int m_FighterTimes = default(int);
    private bool m_isHave_HistoryList = false;
    private global::System.Collections.Generic. List<_WorldBossHistory> m_HistoryList = new global::System.Collections.Generic.List<_WorldBossHistory>();
    public _WorldBossData() {}
    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold exactly one message body with
    /// nothing after it.
    /// </summary>
    public static _WorldBossData Deserialize(global::System.IO.Stream stream)
    {
      _WorldBossData instance = new _WorldBossData();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, and the stream must support Position.
    /// </summary>
    public static _WorldBossData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _WorldBossData instance = new _WorldBossData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _WorldBossData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _WorldBossData instance = new _WorldBossData();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream and reads it as one unprefixed message.
    /// </summary>
    public static _WorldBossData Deserialize(byte[] buffer)
    {
      _WorldBossData instance = new _WorldBossData();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance. Scalars found in the buffer overwrite the old
    /// values, and list entries are appended to what the lists already hold.
    /// </summary>
    public static _WorldBossData Deserialize(byte[] buffer, _WorldBossData instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads one tag byte at a time and dispatches on it. Unknown tags are skipped, not rejected.
    /// </summary>
    public static _WorldBossData Deserialize(global::System.IO.Stream stream, _WorldBossData instance)
    {
      // Energy and EnergyRecoverTime fall back to -1 when the input lacks them. Because the
      // setters run here, has_Energy and has_EnergyRecoverTime are true after any read, so
      // Serialize writes both back out.
      instance.Energy = -1;
			instance.EnergyRecoverTime = -1;
            	// Lists are replaced only when null. Existing entries are kept and new ones
            	// appended, so reusing an instance accumulates entries across reads.
            	if(instance.GotFamilyList == null)
				instance.GotFamilyList = new global::System.Collections.Generic.List<int>();
			if(instance.HistoryList == null)
				instance.HistoryList = new global::System.Collections.Generic.List<_WorldBossHistory>();

      while (true)
      {
        // Each tag handled here fits in one byte: the field number shifted left by three, plus the
        // wire type. For example, 8 is field 1 as a varint, and 58 is field 7 with wire type 2
        // (length-delimited).
        int num = stream.ReadByte();
        // Reaching the end of the stream between fields is the normal stop for this unbounded
        // reader.
        if (num == -1)
          break;
        switch (num)
        {
            case 8:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. A
            // negative value that Serialize wrote as ten varint bytes comes back unchanged: -1 is
            // written as 0xFFFFFFFFFFFFFFFF and is read back as -1.
            instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Energy = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.EnergyRecoverTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
              // Each occurrence of tag 40 adds one element. A packed encoding of field 5 would use
              // tag 42, which is not matched here and would be skipped by the fallthrough path.
              instance.GotFamilyList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.FighterTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              // Each history entry carries its own length prefix, which _WorldBossHistory's
              // length-delimited reader consumes.
              instance.HistoryList.Add(_WorldBossHistory.DeserializeLengthDelimited(stream));
            continue;
        }
        // Tags not handled above reach this point. ReadKey decodes the full key, reading further
        // varint bytes if the tag byte has its high bit set, and SkipKey then discards the value
        // according to its wire type.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		// Field number 0 is never valid in protobuf, so a key with field 0 signals a corrupt or
		// misaligned stream.
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    return instance;
    }

    /// <summary>
    /// Handles fields the same way as the unbounded reader, but stops at a byte limit taken from a
    /// varint length prefix.
    /// </summary>
    public static _WorldBossData DeserializeLengthDelimited(global::System.IO.Stream stream, _WorldBossData instance)
    {
      instance.Energy = -1;
			instance.EnergyRecoverTime = -1;
			if(instance.GotFamilyList == null)
				instance.GotFamilyList = new global::System.Collections.Generic.List<int>();
			if(instance.HistoryList == null)
				instance.HistoryList = new global::System.Collections.Generic.List<_WorldBossHistory>();

      // The prefix counts bytes from the position just after the prefix. For example, a prefix of
      // 12 that ends at position 5 gives a limit of 17.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        // Running out of data before the limit means the prefix promised more bytes than exist, so
        // here this is an error rather than a normal stop.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 8:
            instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Energy = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.EnergyRecoverTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
              instance.GotFamilyList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.FighterTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              instance.HistoryList.Add(_WorldBossHistory.DeserializeLengthDelimited(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A field whose value runs past the limit leaves the position beyond it. This check throws
      // in that case instead of quietly reading into whatever follows.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
        
    /// <summary>
    /// Works like the prefixed form, but the caller supplies the body length, so no prefix is read.
    /// </summary>
    public static _WorldBossData DeserializeLength(global::System.IO.Stream stream, int length, _WorldBossData instance)
    {
      instance.Energy = -1;
			instance.EnergyRecoverTime = -1;
			if(instance.GotFamilyList == null)
				instance.GotFamilyList = new global::System.Collections.Generic.List<int>();
			if(instance.HistoryList == null)
				instance.HistoryList = new global::System.Collections.Generic.List<_WorldBossHistory>();

      // The limit is an absolute position, so the stream must support Position and must already be
      // at the start of the body.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 8:
            instance.Version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Energy = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.EnergyRecoverTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
              instance.GotFamilyList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.FighterTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              instance.HistoryList.Add(_WorldBossHistory.DeserializeLengthDelimited(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Scalars depend on their has_ flags. Lists are
    /// written whenever they are non-null, regardless of has_GotFamilyList or has_HistoryList, and
    /// an empty list writes nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _WorldBossData instance)
    {
      if (instance.has_Version)
      {
        stream.WriteByte(8);
        // The int is cast to ulong, so a negative value is sign-extended and takes ten varint
        // bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Version);
      }
      if (instance.has_Energy)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Energy);
      }
      if (instance.has_EnergyRecoverTime)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyRecoverTime);
      }
      if (instance.has_Score)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
      }
      if (instance.GotFamilyList != null)
        foreach (int elem in instance.GotFamilyList)
        {
          // Each element gets its own tag byte (unpacked), which matches the reader's case 40.
          stream.WriteByte(40);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
        }
      if (instance.has_FighterTimes)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FighterTimes);
      }
      if (instance.HistoryList != null)
        foreach (_WorldBossHistory elem in instance.HistoryList)
        {
          stream.WriteByte(58);
          // The nested message is serialized into a temporary buffer first, because its length has
          // to be written before its bytes.
          using(var ms = new global::System.IO.MemoryStream())
          {
            _WorldBossHistory.Serialize(ms, elem);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the internal array, which may be longer than the content, so only
            // length bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
    }
    /// <summary>
    /// Produces the unprefixed body, which is the form Deserialize(byte[]) reads.
    /// </summary>
    public static byte[] SerializeToBytes(_WorldBossData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Writes a varint byte count and then the body, which is the form DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _WorldBossData instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

		/// <summary>
		/// True once Version has been assigned, including by a reader that found field 1. Serialize
		/// checks this flag.
		/// </summary>
		public bool has_Version
		{
			get { return m_isHave_Version; }
		}

    public int Version
    {
			get
			{
				return this.m_Version;
			}
      set
      {
				this.m_Version = value;
				m_isHave_Version = true;
      }
    }

		public bool has_Energy
		{
			get { return m_isHave_Energy; }
		}

    public int Energy
    {
			get
			{
				return this.m_Energy;
			}
      set
      {
				this.m_Energy = value;
				m_isHave_Energy = true;
      }
    }

		public bool has_EnergyRecoverTime
		{
			get { return m_isHave_EnergyRecoverTime; }
		}

    public int EnergyRecoverTime
    {
			get
			{
				return this.m_EnergyRecoverTime;
			}
      set
      {
				this.m_EnergyRecoverTime = value;
				m_isHave_EnergyRecoverTime = true;
      }
    }

		public bool has_Score
		{
			get { return m_isHave_Score; }
		}

    public int Score
    {
			get
			{
				return this.m_Score;
			}
      set
      {
				this.m_Score = value;
				m_isHave_Score = true;
      }
    }

		public bool has_GotFamilyList
		{
			get { return m_isHave_GotFamilyList; }
		}

    /// <summary>
    /// Replacing the list through the setter marks it present, but Serialize writes whatever
    /// non-null list is held regardless of that flag. Assigning null makes Serialize skip field 5.
    /// </summary>
    public global::System.Collections.Generic. List<int> GotFamilyList
    {
			get
			{
				return this.m_GotFamilyList;
			}
      set
      {
				this.m_GotFamilyList = value;
				m_isHave_GotFamilyList = true;
      }
    }

		public bool has_FighterTimes
		{
			get { return m_isHave_FighterTimes; }
		}

    public int FighterTimes
    {
			get
			{
				return this.m_FighterTimes;
			}
      set
      {
				this.m_FighterTimes = value;
				m_isHave_FighterTimes = true;
      }
    }

		public bool has_HistoryList
		{
			get { return m_isHave_HistoryList; }
		}

    /// <summary>
    /// Like GotFamilyList, this list is written whenever it is non-null. The readers append to
    /// whatever list is held here.
    /// </summary>
    public global::System.Collections.Generic. List<_WorldBossHistory> HistoryList
    {
			get
			{
				return this.m_HistoryList;
			}
      set
      {
				this.m_HistoryList = value;
				m_isHave_HistoryList = true;
      }
    }
}

    /// <summary>
    /// Message with a nested world boss record as field 1 (length-delimited, tag 10) and a boolean
    /// as field 2 (varint, tag 16). Unlike _WorldBossData, its readers set no defaults before
    /// parsing.
    /// </summary>
    [global::System.Serializable]
public class GC_WORLDBOSS_SYNC
{
    private bool m_isHave_WorldBossData = false;
    /// <summary>
    /// Null until a record is read or assigned. Serialize and the readers test this reference for
    /// null, not has_WorldBossData.
    /// </summary>
    private _WorldBossData m_WorldBossData = default(_WorldBossData);
    private bool m_isHave_IsHaveMyWorldBoss = false;
    private bool m_IsHaveMyWorldBoss = default(bool);
    public GC_WORLDBOSS_SYNC() {}
    public static GC_WORLDBOSS_SYNC Deserialize(global::System.IO.Stream stream)
    {
      GC_WORLDBOSS_SYNC instance = new GC_WORLDBOSS_SYNC();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_WORLDBOSS_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_WORLDBOSS_SYNC instance = new GC_WORLDBOSS_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_WORLDBOSS_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_WORLDBOSS_SYNC instance = new GC_WORLDBOSS_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_WORLDBOSS_SYNC Deserialize(byte[] buffer)
    {
      GC_WORLDBOSS_SYNC instance = new GC_WORLDBOSS_SYNC();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_WORLDBOSS_SYNC Deserialize(byte[] buffer, GC_WORLDBOSS_SYNC instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads to the end of the stream. A repeated field 1 merges into the record already held
    /// instead of replacing it.
    /// </summary>
    public static GC_WORLDBOSS_SYNC Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_SYNC instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
            case 10:
            #region Field WorldBossData
                                // If a record already exists, its length-delimited reader merges
                                // into it. That reader first resets Energy and EnergyRecoverTime
                                // to -1 and appends to the lists, so other values from an earlier
                                // read persist unless the input overwrites them.
                                if (instance.WorldBossData == null)
            instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
          else
            _WorldBossData.DeserializeLengthDelimited(stream, instance.WorldBossData);
            #endregion
          continue;
          case 16:
            // ReadBool decodes a varint as a boolean.
            instance.IsHaveMyWorldBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    return instance;
    }

    public static GC_WORLDBOSS_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SYNC instance)
    {
      // The limit is computed as in the world boss reader. The nested record's own limit must end
      // within this one, or the final position check throws.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 10:
            #region Field WorldBossData
                                if (instance.WorldBossData == null)
            instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
          else
            _WorldBossData.DeserializeLengthDelimited(stream, instance.WorldBossData);
            #endregion
          continue;
          case 16:
            instance.IsHaveMyWorldBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
        
    public static GC_WORLDBOSS_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_SYNC instance)
    {
      // Uses the caller-given body length, with the same end-of-stream and overrun checks as the
      // prefixed form.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 10:
            #region Field WorldBossData
                                if (instance.WorldBossData == null)
            instance.WorldBossData = _WorldBossData.DeserializeLengthDelimited(stream);
          else
            _WorldBossData.DeserializeLengthDelimited(stream, instance.WorldBossData);
            #endregion
          continue;
          case 16:
            instance.IsHaveMyWorldBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Field 1 is written whenever WorldBossData is non-null, without consulting has_WorldBossData.
    /// The nested body is buffered first so that its length can be written ahead of it.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_SYNC instance)
    {
      if (instance.WorldBossData != null)
      {
        stream.WriteByte(10);
        using(var ms = new global::System.IO.MemoryStream())
        {
          _WorldBossData.Serialize(ms, instance.WorldBossData);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      // Field 2 is written only after IsHaveMyWorldBoss has been assigned. A false that was never
      // set is omitted, while an explicitly set false is written.
      if (instance.has_IsHaveMyWorldBoss)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsHaveMyWorldBoss);
      }
    }
    public static byte[] SerializeToBytes(GC_WORLDBOSS_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes the whole body first, then writes its varint length followed by the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SYNC instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

		public bool has_WorldBossData
		{
			get { return m_isHave_WorldBossData; }
		}

    /// <summary>
    /// Assigning through the setter raises has_WorldBossData, including when the reader assigns a
    /// newly read record. Merging into an existing record does not touch the flag.
    /// </summary>
    public _WorldBossData WorldBossData
    {
			get
			{
				return this.m_WorldBossData;
			}
      set
      {
				this.m_WorldBossData = value;
				m_isHave_WorldBossData = true;
      }
    }

		public bool has_IsHaveMyWorldBoss
		{
			get { return m_isHave_IsHaveMyWorldBoss; }
		}

    public bool IsHaveMyWorldBoss
    {
			get
			{
				return this.m_IsHaveMyWorldBoss;
			}
      set
      {
				this.m_IsHaveMyWorldBoss = value;
				m_isHave_IsHaveMyWorldBoss = true;
      }
    }
}

    /// <summary>
    /// Two-field message: coreType as field 1 varint (tag 8) and RedPoint as field 2 boolean (tag
    /// 16). It has the same three reader forms and presence-flag rules as the other classes.
    /// </summary>
    [global::System.Serializable]
public class _GuildCoreRedPoint
{
    private bool m_isHave_coreType = false;
    private int m_coreType = default(int);
    private bool m_isHave_RedPoint = false;
    private bool m_RedPoint = default(bool);
    public _GuildCoreRedPoint() {}
    public static _GuildCoreRedPoint Deserialize(global::System.IO.Stream stream)
    {
      _GuildCoreRedPoint instance = new _GuildCoreRedPoint();
      Deserialize(stream, instance);
      return instance;
    }

    public static _GuildCoreRedPoint DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _GuildCoreRedPoint instance = new _GuildCoreRedPoint();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _GuildCoreRedPoint DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _GuildCoreRedPoint instance = new _GuildCoreRedPoint();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _GuildCoreRedPoint Deserialize(byte[] buffer)
    {
      _GuildCoreRedPoint instance = new _GuildCoreRedPoint();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _GuildCoreRedPoint Deserialize(byte[] buffer, _GuildCoreRedPoint instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// No defaults are applied before reading. On a reused instance, fields absent from the input
    /// keep their previous values and flags; on a new instance they read as 0 and false.
    /// </summary>
    public static _GuildCoreRedPoint Deserialize(global::System.IO.Stream stream, _GuildCoreRedPoint instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
            case 8:
            // Truncated to the low 32 bits, as with the other int fields.
            instance.coreType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RedPoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    return instance;
    }

    /// <summary>
    /// The nested-message form: a varint length prefix, then the body, bounded by the computed
    /// limit.
    /// </summary>
    public static _GuildCoreRedPoint DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildCoreRedPoint instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 8:
            instance.coreType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RedPoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
        
    /// <summary>
    /// Reads exactly length bytes starting at the current position, and throws if the data ends
    /// early or a field overruns the limit.
    /// </summary>
    public static _GuildCoreRedPoint DeserializeLength(global::System.IO.Stream stream, int length, _GuildCoreRedPoint instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
            case 8:
            instance.coreType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RedPoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		uint field = key.Field;
		if (field == 0)
			throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Fields are written only when their has_ flags are set, so a new instance with nothing
    /// assigned serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _GuildCoreRedPoint instance)
    {
      if (instance.has_coreType)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.coreType);
      }
      if (instance.has_RedPoint)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.RedPoint);
      }
    }
    public static byte[] SerializeToBytes(_GuildCoreRedPoint instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Prefixes the body with its varint byte count, which matches DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildCoreRedPoint instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

		/// <summary>
		/// Raised by the coreType setter. Serialize checks this flag rather than comparing the
		/// value to 0, so an explicitly assigned 0 is still written.
		/// </summary>
		public bool has_coreType
		{
			get { return m_isHave_coreType; }
		}

    public int coreType
    {
			get
			{
				return this.m_coreType;
			}
      set
      {
				this.m_coreType = value;
				m_isHave_coreType = true;
      }
    }

		public bool has_RedPoint
		{
			get { return m_isHave_RedPoint; }
		}

    /// <summary>
    /// Assigning either true or false marks the field present, so Serialize will write it.
    /// </summary>
    public bool RedPoint
    {
			get
			{
				return this.m_RedPoint;
			}
      set
      {
				this.m_RedPoint = value;
				m_isHave_RedPoint = true;
      }
    }
}

#endregion

}
