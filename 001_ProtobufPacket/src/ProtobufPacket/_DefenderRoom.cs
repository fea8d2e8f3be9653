/*
 * Reads and writes a protocol buffer message of optional scalars, repeated ints, repeated nested
 * messages and one single nested message, using the SilentOrbit ProtocolParser helpers. Each
 * public Deserialize overload first makes sure every list exists, then passes each key byte to
 * ReadField until end of stream or a length limit. ReadField appends repeated values, merges a
 * repeated Boss entry into the existing object, and assigns scalars through setters that raise the
 * matching has_ flag. Serialize walks the fields in field-number order and writes nested messages
 * through WriteMessage, which puts each one's byte length before it.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _DefenderRoom
  {
    public _DefenderRoom()
    {
    }

    public static _DefenderRoom Deserialize(global::System.IO.Stream stream)
    {
      return Deserialize(stream, new _DefenderRoom());
    }

    public static _DefenderRoom DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      return DeserializeLengthDelimited(stream, new _DefenderRoom());
    }

    public static _DefenderRoom DeserializeLength(global::System.IO.Stream stream, int length)
    {
      return DeserializeLength(stream, length, new _DefenderRoom());
    }

    public static _DefenderRoom Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new _DefenderRoom());
    }

    public static _DefenderRoom Deserialize(byte[] buffer, _DefenderRoom instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    public static _DefenderRoom Deserialize(global::System.IO.Stream stream, _DefenderRoom instance)
    {
      // Lists already present in the instance are kept and appended to, so reusing a filled
      // instance collects entries from both reads.
      EnsureLists(instance);
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1)
      {
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static _DefenderRoom DeserializeLengthDelimited(global::System.IO.Stream stream, _DefenderRoom instance)
    {
      EnsureLists(instance);
      // The limit is Position after the prefix plus the prefix value; e.g. a prefix of 20 that
      // leaves Position at 3 gives a limit of 23. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static _DefenderRoom DeserializeLength(global::System.IO.Stream stream, int length, _DefenderRoom instance)
    {
      EnsureLists(instance);
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// A list set to null through its property is replaced here, so ReadField can call Add without
    /// a null check. The replacement goes through the setter and so raises that list's has_ flag,
    /// while a list that already exists keeps its flag unchanged.
    /// </summary>
    private static void EnsureLists(_DefenderRoom instance)
    {
      if (instance.MemberList == null)
      {
        instance.MemberList = new global::System.Collections.Generic.List<_DefenderRoomMember>();
      }
      if (instance.InstIdList == null)
      {
        instance.InstIdList = new global::System.Collections.Generic.List<int>();
      }
      if (instance.MonsterList == null)
      {
        instance.MonsterList = new global::System.Collections.Generic.List<_DefenderMonster>();
      }
      if (instance.CollectList == null)
      {
        instance.CollectList = new global::System.Collections.Generic.List<_DefenderCollect>();
      }
      if (instance.BuffList == null)
      {
        instance.BuffList = new global::System.Collections.Generic.List<_DefenderBuff>();
      }
      if (instance.SendNoticeHPList == null)
      {
        instance.SendNoticeHPList = new global::System.Collections.Generic.List<int>();
      }
    }

    /// <summary>
    /// Stops once Position reaches the limit. Both overrun cases throw: end of stream before the
    /// limit means the stream is shorter than declared, and a Position past the limit means the
    /// last field's payload ran across the boundary.
    /// </summary>
    private static _DefenderRoom ReadUntil(global::System.IO.Stream stream, long limit, _DefenderRoom instance)
    {
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        ReadField(keyByte, stream, instance);
      }
      if (stream.Position != limit)
      {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(int keyByte, global::System.IO.Stream stream, _DefenderRoom instance)
    {
      // Keys in use are varints at 8, 24, 32, 48, 80, 88 and 96 (fields 1, 3, 4, 6, 10, 11, 12)
      // and length-delimited entries at 18, 42, 58, 66 and 74 (fields 2, 5, 7, 8, 9), because key
      // = field << 3 | wire type, e.g. 42 = 5 << 3 | 2.
      switch (keyByte)
      {
        case 8:
          instance.GuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 18:
          // Each nested entry carries its own length prefix, and the element type's reader uses it
          // to stop at the end of that entry.
          instance.MemberList.Add(_DefenderRoomMember.DeserializeLengthDelimited(stream));
          return;
        case 24:
          // Field 3 is matched only as one varint per element (key 24); a packed encoding of it
          // (key 26) reaches the skip path.
          instance.InstIdList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          return;
        case 32:
          instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 42:
          instance.MonsterList.Add(_DefenderMonster.DeserializeLengthDelimited(stream));
          return;
        case 48:
          instance.StoneHP = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 58:
          instance.CollectList.Add(_DefenderCollect.DeserializeLengthDelimited(stream));
          return;
        case 66:
          instance.BuffList.Add(_DefenderBuff.DeserializeLengthDelimited(stream));
          return;
        case 74:
          // A second occurrence of field 9 is read into the existing Boss object by the element
          // type's reader instead of replacing that object.
          if (instance.Boss == null)
          {
            instance.Boss = _DefenderBoss.DeserializeLengthDelimited(stream);
          }
          else
          {
            _DefenderBoss.DeserializeLengthDelimited(stream, instance.Boss);
          }
          return;
        case 80:
          instance.SendNoticeHPList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          return;
        case 88:
          instance.OverTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 96:
          instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
      }
      // Unmatched keys are completed by ReadKey and their payload is skipped by wire type; field
      // number 0 cannot occur in valid data, so it is treated as stream corruption.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
      {
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// The nested message is serialized into a scratch stream first because its length prefix must
    /// come before its bytes; e.g. a 7-byte body is written as the tag, 0x07, then the seven bytes.
    /// GetBuffer can return an array larger than the data, so only size bytes are copied.
    /// </summary>
    private static void WriteMessage<T>(global::System.IO.Stream stream, byte tag, T item, global::System.Action<global::System.IO.Stream, T> serialize)
    {
      stream.WriteByte(tag);
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        serialize(memory, item);
        uint size = (uint)memory.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        stream.Write(memory.GetBuffer(), 0, (int)size);
      }
    }

    public static void Serialize(global::System.IO.Stream stream, _DefenderRoom instance)
    {
      // Scalars are written only when their has_ flag is set, so a field that was never assigned
      // is left out and reads back with its flag false.
      if (instance.has_GuildGuid)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.GuildGuid);
      }
      // Lists are tested for null, not for their has_ flag, so entries added to the initial list
      // are written even though the flag stays false; an empty list writes nothing.
      if (instance.MemberList != null)
      {
        foreach (_DefenderRoomMember member in instance.MemberList)
        {
          WriteMessage(stream, (byte)18, member, _DefenderRoomMember.Serialize);
        }
      }
      if (instance.InstIdList != null)
      {
        foreach (int instId in instance.InstIdList)
        {
          stream.WriteByte((byte)24);
          // A negative int is cast to ulong with sign extension and goes out as a ten-byte varint;
          // the truncating cast in ReadField restores the original value.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instId);
        }
      }
      if (instance.has_Level)
      {
        stream.WriteByte((byte)32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
      }
      if (instance.MonsterList != null)
      {
        foreach (_DefenderMonster monster in instance.MonsterList)
        {
          WriteMessage(stream, (byte)42, monster, _DefenderMonster.Serialize);
        }
      }
      if (instance.has_StoneHP)
      {
        stream.WriteByte((byte)48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StoneHP);
      }
      if (instance.CollectList != null)
      {
        foreach (_DefenderCollect collect in instance.CollectList)
        {
          WriteMessage(stream, (byte)58, collect, _DefenderCollect.Serialize);
        }
      }
      if (instance.BuffList != null)
      {
        foreach (_DefenderBuff buff in instance.BuffList)
        {
          WriteMessage(stream, (byte)66, buff, _DefenderBuff.Serialize);
        }
      }
      // Boss starts null, so it is written only after it has been assigned; it is written once,
      // and ReadField reads it back through its null-Boss branch.
      if (instance.Boss != null)
      {
        WriteMessage(stream, (byte)74, instance.Boss, _DefenderBoss.Serialize);
      }
      if (instance.SendNoticeHPList != null)
      {
        foreach (int noticeHP in instance.SendNoticeHPList)
        {
          stream.WriteByte((byte)80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)noticeHP);
        }
      }
      if (instance.has_OverTime)
      {
        stream.WriteByte((byte)88);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OverTime);
      }
      if (instance.has_GVoiceGuid)
      {
        stream.WriteByte((byte)96);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.GVoiceGuid);
      }
    }

    public static byte[] SerializeToBytes(_DefenderRoom instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DefenderRoom instance)
    {
      // The message is serialized into a byte array first so its length is known and can be
      // written ahead of the body.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_GuildGuid
    {
      get
      {
        return this.m_isHave_GuildGuid;
      }
    }

    /// <summary>
    /// Only the setter sets this flag, including when ReadField assigns the property; nothing
    /// clears it.
    /// </summary>
    private bool m_isHave_GuildGuid;
    private ulong m_GuildGuid;
    public ulong GuildGuid
    {
      get
      {
        return m_GuildGuid;
      }
      set
      {
        m_GuildGuid = value;
        m_isHave_GuildGuid = true;
      }
    }
    public bool has_MemberList
    {
      get
      {
        return this.m_isHave_MemberList;
      }
    }

    private bool m_isHave_MemberList;
    /// <summary>
    /// Lists start empty instead of null, so callers can Add at once; adding does not raise
    /// has_MemberList, because only the setter sets that flag.
    /// </summary>
    private global::System.Collections.Generic.List<ProtobufPacket._DefenderRoomMember> _MemberList = new global::System.Collections.Generic.List<_DefenderRoomMember>();
    public global::System.Collections.Generic.List<ProtobufPacket._DefenderRoomMember> MemberList
    {
      get
      {
        return _MemberList;
      }
      set
      {
        _MemberList = value;
        m_isHave_MemberList = true;
      }
    }
    public bool has_InstIdList
    {
      get
      {
        return this.m_isHave_InstIdList;
      }
    }

    private bool m_isHave_InstIdList;
    private global::System.Collections.Generic.List<int> _InstIdList = new global::System.Collections.Generic.List<int>();
    public global::System.Collections.Generic.List<int> InstIdList
    {
      get
      {
        return _InstIdList;
      }
      set
      {
        _InstIdList = value;
        m_isHave_InstIdList = true;
      }
    }
    public bool has_Level
    {
      get
      {
        return this.m_isHave_Level;
      }
    }

    private bool m_isHave_Level;
    private int m_Level;
    public int Level
    {
      get
      {
        return m_Level;
      }
      set
      {
        m_Level = value;
        m_isHave_Level = true;
      }
    }
    public bool has_MonsterList
    {
      get
      {
        return this.m_isHave_MonsterList;
      }
    }

    private bool m_isHave_MonsterList;
    private global::System.Collections.Generic.List<ProtobufPacket._DefenderMonster> _MonsterList = new global::System.Collections.Generic.List<_DefenderMonster>();
    public global::System.Collections.Generic.List<ProtobufPacket._DefenderMonster> MonsterList
    {
      get
      {
        return _MonsterList;
      }
      set
      {
        _MonsterList = value;
        m_isHave_MonsterList = true;
      }
    }
    public bool has_StoneHP
    {
      get
      {
        return this.m_isHave_StoneHP;
      }
    }

    private bool m_isHave_StoneHP;
    private int m_StoneHP;
    public int StoneHP
    {
      get
      {
        return m_StoneHP;
      }
      set
      {
        m_StoneHP = value;
        m_isHave_StoneHP = true;
      }
    }
    public bool has_CollectList
    {
      get
      {
        return this.m_isHave_CollectList;
      }
    }

    private bool m_isHave_CollectList;
    private global::System.Collections.Generic.List<ProtobufPacket._DefenderCollect> _CollectList = new global::System.Collections.Generic.List<_DefenderCollect>();
    public global::System.Collections.Generic.List<ProtobufPacket._DefenderCollect> CollectList
    {
      get
      {
        return _CollectList;
      }
      set
      {
        _CollectList = value;
        m_isHave_CollectList = true;
      }
    }
    public bool has_BuffList
    {
      get
      {
        return this.m_isHave_BuffList;
      }
    }

    private bool m_isHave_BuffList;
    private global::System.Collections.Generic.List<ProtobufPacket._DefenderBuff> _BuffList = new global::System.Collections.Generic.List<_DefenderBuff>();
    public global::System.Collections.Generic.List<ProtobufPacket._DefenderBuff> BuffList
    {
      get
      {
        return _BuffList;
      }
      set
      {
        _BuffList = value;
        m_isHave_BuffList = true;
      }
    }
    public bool has_Boss
    {
      get
      {
        return this.m_isHave_Boss;
      }
    }

    private bool m_isHave_Boss;
    /// <summary>
    /// Unlike the lists, this starts null, which is why ReadField and Serialize both test it for
    /// null.
    /// </summary>
    private ProtobufPacket._DefenderBoss m_Boss;
    public ProtobufPacket._DefenderBoss Boss
    {
      get
      {
        return m_Boss;
      }
      set
      {
        m_Boss = value;
        m_isHave_Boss = true;
      }
    }
    public bool has_SendNoticeHPList
    {
      get
      {
        return this.m_isHave_SendNoticeHPList;
      }
    }

    private bool m_isHave_SendNoticeHPList;
    private global::System.Collections.Generic.List<int> _SendNoticeHPList = new global::System.Collections.Generic.List<int>();
    public global::System.Collections.Generic.List<int> SendNoticeHPList
    {
      get
      {
        return _SendNoticeHPList;
      }
      set
      {
        _SendNoticeHPList = value;
        m_isHave_SendNoticeHPList = true;
      }
    }
    public bool has_OverTime
    {
      get
      {
        return this.m_isHave_OverTime;
      }
    }

    private bool m_isHave_OverTime;
    private int m_OverTime;
    public int OverTime
    {
      get
      {
        return m_OverTime;
      }
      set
      {
        m_OverTime = value;
        m_isHave_OverTime = true;
      }
    }
    public bool has_GVoiceGuid
    {
      get
      {
        return this.m_isHave_GVoiceGuid;
      }
    }

    private bool m_isHave_GVoiceGuid;
    private ulong m_GVoiceGuid;
    public ulong GVoiceGuid
    {
      get
      {
        return m_GVoiceGuid;
      }
      set
      {
        m_GVoiceGuid = value;
        m_isHave_GVoiceGuid = true;
      }
    }
  }
}
