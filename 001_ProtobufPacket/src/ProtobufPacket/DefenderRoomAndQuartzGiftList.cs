/*
 * Four Protocol Buffers message classes, each with static methods that read and write the wire
 * format through the SilentOrbit ProtocolParser helpers. Every class follows the same path. The
 * byte-array and stream entry points create or reuse an instance and pass it to one of three
 * readers, which differ only in where they stop: at the end of the stream, at a varint length
 * prefix, or at a length the caller gives. Serialize writes the fields that are present, and
 * SerializeToBytes and SerializeLengthDelimited are built on it. For scalar fields a private flag,
 * raised only by the property setter, separates a value sent as zero from an absent one. Nested
 * messages and list elements travel as length-prefixed blocks, read back through the other type's
 * DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  /// <summary>
  /// A message of five optional scalar fields, each stored next to a presence flag that decides
  /// whether Serialize emits it.
  /// </summary>
  [global::System.Serializable]
  public class _DefenderMonster {
    #region Members
    /// <summary>
    /// Presence flags start false and are set to true only by the matching property setter. Nothing
    /// in the class clears them, so once a field is assigned, even to 0 or false, it is serialized
    /// from then on.
    /// </summary>
    bool m_isHave_Id;
    int m_Id;
    int m_Birth;
    bool m_isHave_Birth;
    bool m_IsInBattle;
    bool m_isHave_IsInBattle;
    int m_LastAttackTime;
    bool m_isHave_LastAttackTime;
    int m_ExplodeStartTime;
    bool m_isHave_ExplodeStartTime;
    #endregion

    
    #region Constructors
    public _DefenderMonster()
    {}
    #endregion

    #region Deserialize
    /// <summary>
    /// Reads until the stream reports end of data. The stream must therefore hold exactly this one
    /// message with nothing after it; any trailing bytes would be parsed as more fields.
    /// </summary>
    public static _DefenderMonster Deserialize(global::System.IO.Stream stream)
    {
      _DefenderMonster instance = new _DefenderMonster();
      _DefenderMonster.Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count in front of the message body, which is the framing
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static _DefenderMonster DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DefenderMonster instance = new _DefenderMonster();
      _DefenderMonster.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// The caller supplies the body length and no prefix is read; the stream's Position must be
    /// readable.
    /// </summary>
    public static _DefenderMonster DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DefenderMonster instance = new _DefenderMonster();
      _DefenderMonster.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole buffer is taken as one message. An empty buffer gives an instance with no field
    /// set.
    /// </summary>
    public static _DefenderMonster Deserialize(byte[] buffer)
    {
      _DefenderMonster instance = new _DefenderMonster();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DefenderMonster.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance and returns that same object. Fields absent from the buffer
    /// keep their old values and flags.
    /// </summary>
    public static _DefenderMonster Deserialize(byte[] buffer, _DefenderMonster instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return _DefenderMonster.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Each pass reads one byte as the field key. The switch matches raw key bytes, computed as
    /// field number shifted left three bits OR wire type. This only works because every field
    /// number here is below 16, so its key fits in a single byte. If a field repeats, the last
    /// value read wins.
    /// </summary>
    public static _DefenderMonster Deserialize(global::System.IO.Stream stream, _DefenderMonster instance)
    {
      while (true)
      {
        // ReadByte returns -1 only once the stream is exhausted, and here that is the normal way
        // out of the loop.
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          break;
        switch (field_tag)
        {
          // 8 is field 1 with wire type 0 (varint). For Id = 300 the stream holds 08 AC 02, and
          // ReadUInt64 decodes AC 02 back to 300.
          case 8:
          {
            // The cast back to int keeps the low 32 bits. A negative Id, written as a
            // sign-extended 64-bit value, therefore comes back unchanged; -1 is read as
            // 0xFFFFFFFFFFFFFFFF and cast to -1.
            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            // continue goes straight to the next key so a known field never reaches the
            // unknown-key handling below.
            continue;
          }
          // 16 is field 2 as a varint (2 << 3 | 0).
          case 16:
          {
            instance.Birth = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // 24 is field 3 as a varint; the value is decoded as a boolean.
          case 24:
          {
            instance.IsInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          }
          // 32 is field 4 as a varint (4 << 3).
          case 32:
          {
            instance.LastAttackTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // 40 is field 5 as a varint (5 << 3).
          case 40:
          {
            instance.ExplodeStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        
        // Any unmatched byte is handed back to ReadKey, which may read further bytes of a
        // multi-byte key. SkipKey then steps over the value according to its wire type, so fields
        // this class does not know are passed over rather than rejected.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        // Field number 0 never occurs in valid Protocol Buffers data. Seeing it means reading has
        // lost its place, so the method throws instead of skipping.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// Reads the length prefix and then fields until Position reaches the end of the body. Example:
    /// with the prefix 05 at Position 0, reading it leaves Position at 1, so the limit is 6 and the
    /// loop stops when Position is exactly 6.
    /// </summary>
    public static _DefenderMonster DeserializeLengthDelimited(global::System.IO.Stream stream, _DefenderMonster instance)
    {
      // The prefix is consumed before Position is added, so the limit is counted from the first
      // body byte, not from the prefix.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Checked before every key. Landing exactly on the limit ends the message. Being past it
        // means the last value ran across the declared boundary, which throws.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        // Unlike the unframed reader, running out of data inside a declared length is an error,
        // not the end of the message.
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 8:
          {
            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Birth = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.IsInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          }
          case 32:
          {
            instance.LastAttackTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.ExplodeStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same as the prefixed reader, except the caller gives the length. A length of 0 returns at
    /// once with nothing read, and a negative length puts the limit behind Position, so the first
    /// check throws.
    /// </summary>
    public static _DefenderMonster DeserializeLength(global::System.IO.Stream stream, int length, _DefenderMonster instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 8:
          {
            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Birth = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.IsInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          }
          case 32:
          {
            instance.LastAttackTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.ExplodeStartTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes the present fields in field-number order, each as a one-byte key and its value. An
    /// instance with no flag set writes zero bytes. Nothing is flushed or framed here.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DefenderMonster instance)
    {
      if (instance.has_Id) {
        stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so a negative value takes ten varint
        // bytes on the wire while a small positive one takes one.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
      }
      if (instance.has_Birth) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Birth);
      }
      if (instance.has_IsInBattle) {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsInBattle);
      }
      if (instance.has_LastAttackTime) {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastAttackTime);
      }
      if (instance.has_ExplodeStartTime) {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ExplodeStartTime);
      }
    }
    
    /// <summary>
    /// ToArray copies only the bytes written, not the stream's spare capacity.
    /// </summary>
    public static byte[] SerializeToBytes(_DefenderMonster instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _DefenderMonster.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Writes the body length as a varint and then the body, the framing DeserializeLengthDelimited
    /// reads. A message holding only Id = 1 has the body 08 01 and is written as 02 08 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DefenderMonster instance)
    {
      byte[] buffer = _DefenderMonster.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    public bool has_Id
    {
      get { return m_isHave_Id; }
    }
    /// <summary>
    /// The setter raises the flag even for 0, so an explicit zero is sent while an untouched field
    /// is not.
    /// </summary>
    public int Id
    {
      get { return m_Id; }
      set { m_Id = value; m_isHave_Id = true; }
    }
    public bool has_Birth
    {
      get { return m_isHave_Birth; }
    }
    public int Birth
    {
      get { return m_Birth; }
      set { m_Birth = value; m_isHave_Birth = true; }
    }
    public bool has_IsInBattle
    {
      get { return m_isHave_IsInBattle; }
    }
    public bool IsInBattle
    {
      get { return m_IsInBattle; }
      set { m_IsInBattle = value; m_isHave_IsInBattle = true; }
    }
    public bool has_LastAttackTime
    {
      get { return m_isHave_LastAttackTime; }
    }
    public int LastAttackTime
    {
      get { return m_LastAttackTime; }
      set { m_LastAttackTime = value; m_isHave_LastAttackTime = true; }
    }
    public bool has_ExplodeStartTime
    {
      get { return m_isHave_ExplodeStartTime; }
    }
    public int ExplodeStartTime
    {
      get { return m_ExplodeStartTime; }
      set { m_ExplodeStartTime = value; m_isHave_ExplodeStartTime = true; }
    }
  }
  

  /// <summary>
  /// A message with a single nested message field, read and written as a length-prefixed block.
  /// </summary>
  [global::System.Serializable]
  public class GC_DEFENDER_ROOM_UPDATE {
    #region Members
    /// <summary>
    /// Raised by the RoomInfo setter, but Serialize decides by whether RoomInfo is null, not by
    /// this flag.
    /// </summary>
    bool m_isHave_RoomInfo;
    _DefenderRoom m_RoomInfo;
    #endregion

    
    #region Constructors
    public GC_DEFENDER_ROOM_UPDATE()
    {}
    #endregion

    #region Deserialize
    public static GC_DEFENDER_ROOM_UPDATE Deserialize(global::System.IO.Stream stream)
    {
      GC_DEFENDER_ROOM_UPDATE instance = new GC_DEFENDER_ROOM_UPDATE();
      GC_DEFENDER_ROOM_UPDATE.Deserialize(stream, instance);
      return instance;
    }
    public static GC_DEFENDER_ROOM_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_DEFENDER_ROOM_UPDATE instance = new GC_DEFENDER_ROOM_UPDATE();
      GC_DEFENDER_ROOM_UPDATE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_DEFENDER_ROOM_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_DEFENDER_ROOM_UPDATE instance = new GC_DEFENDER_ROOM_UPDATE();
      GC_DEFENDER_ROOM_UPDATE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_DEFENDER_ROOM_UPDATE Deserialize(byte[] buffer)
    {
      GC_DEFENDER_ROOM_UPDATE instance = new GC_DEFENDER_ROOM_UPDATE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DEFENDER_ROOM_UPDATE.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_DEFENDER_ROOM_UPDATE Deserialize(byte[] buffer, GC_DEFENDER_ROOM_UPDATE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_DEFENDER_ROOM_UPDATE.Deserialize(ms, instance);
    }
    
    public static GC_DEFENDER_ROOM_UPDATE Deserialize(global::System.IO.Stream stream, GC_DEFENDER_ROOM_UPDATE instance)
    {
      while (true)
      {
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          break;
        switch (field_tag)
        {
          // 10 is field 1 with wire type 2 (length-delimited), the key used for embedded messages.
          case 10:
          {
            // If RoomInfo already holds an object, the new block is merged into it rather than
            // replacing it. Several occurrences of field 1, or reading into a reused instance,
            // therefore combine their fields.
            if (instance.RoomInfo == null)
              instance.RoomInfo = _DefenderRoom.DeserializeLengthDelimited(stream);
            else
              _DefenderRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// Same prefixed-length reading as in the other classes. The nested block read inside has its
    /// own prefix and limit, checked separately from this one.
    /// </summary>
    public static GC_DEFENDER_ROOM_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_ROOM_UPDATE instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 10:
          {
            if (instance.RoomInfo == null)
              instance.RoomInfo = _DefenderRoom.DeserializeLengthDelimited(stream);
            else
              _DefenderRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_DEFENDER_ROOM_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_ROOM_UPDATE instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 10:
          {
            if (instance.RoomInfo == null)
              instance.RoomInfo = _DefenderRoom.DeserializeLengthDelimited(stream);
            else
              _DefenderRoom.DeserializeLengthDelimited(stream, instance.RoomInfo);
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize
    public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_ROOM_UPDATE instance)
    {
      // A null RoomInfo produces no bytes at all, even if has_RoomInfo is true.
      if (instance.RoomInfo != null) {
        stream.WriteByte(10);
        // The nested message is first written to a scratch stream, because its length has to be
        // written before its bytes.
        using (global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
        {
          _DefenderRoom.Serialize(ms1, instance.RoomInfo);
          uint size1 = (uint)ms1.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size1);
          // GetBuffer returns the scratch stream's internal array, which can be longer than the
          // data written. size1 limits the copy to the real length.
          stream.Write(ms1.GetBuffer(), 0, (int)size1);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_DEFENDER_ROOM_UPDATE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_DEFENDER_ROOM_UPDATE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_ROOM_UPDATE instance)
    {
      byte[] buffer = GC_DEFENDER_ROOM_UPDATE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    /// <summary>
    /// True after any assignment to RoomInfo, including null, and after deserializing a field 1
    /// into an empty instance.
    /// </summary>
    public bool has_RoomInfo
    {
      get { return m_isHave_RoomInfo; }
    }
    public _DefenderRoom RoomInfo
    {
      get { return m_RoomInfo; }
      set { m_RoomInfo = value; m_isHave_RoomInfo = true; }
    }
  }
  

  /// <summary>
  /// A message with no fields. Its readers consume and skip whatever keys they find, and its writer
  /// produces no body.
  /// </summary>
  [global::System.Serializable]
  public class CG_DEFENDER_ROOM_REQ {
    #region Constructors
    public CG_DEFENDER_ROOM_REQ()
    {}
    #endregion

    #region Deserialize
    public static CG_DEFENDER_ROOM_REQ Deserialize(global::System.IO.Stream stream)
    {
      CG_DEFENDER_ROOM_REQ instance = new CG_DEFENDER_ROOM_REQ();
      CG_DEFENDER_ROOM_REQ.Deserialize(stream, instance);
      return instance;
    }
    public static CG_DEFENDER_ROOM_REQ DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DEFENDER_ROOM_REQ instance = new CG_DEFENDER_ROOM_REQ();
      CG_DEFENDER_ROOM_REQ.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_DEFENDER_ROOM_REQ DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DEFENDER_ROOM_REQ instance = new CG_DEFENDER_ROOM_REQ();
      CG_DEFENDER_ROOM_REQ.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_DEFENDER_ROOM_REQ Deserialize(byte[] buffer)
    {
      CG_DEFENDER_ROOM_REQ instance = new CG_DEFENDER_ROOM_REQ();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_DEFENDER_ROOM_REQ.Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_DEFENDER_ROOM_REQ Deserialize(byte[] buffer, CG_DEFENDER_ROOM_REQ instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_DEFENDER_ROOM_REQ.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// With no known fields, every key goes straight to the skip path, so any well-formed input
    /// gives the same empty instance.
    /// </summary>
    public static CG_DEFENDER_ROOM_REQ Deserialize(global::System.IO.Stream stream, CG_DEFENDER_ROOM_REQ instance)
    {
      while (true)
      {
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          break;
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CG_DEFENDER_ROOM_REQ DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_ROOM_REQ instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_DEFENDER_ROOM_REQ DeserializeLength(global::System.IO.Stream stream, int length, CG_DEFENDER_ROOM_REQ instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_DEFENDER_ROOM_REQ instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_DEFENDER_ROOM_REQ instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_DEFENDER_ROOM_REQ.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// With an empty body, this writes a single varint 0 byte as the length prefix and nothing
    /// after it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_ROOM_REQ instance)
    {
      byte[] buffer = CG_DEFENDER_ROOM_REQ.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
  

  /// <summary>
  /// A message with one repeated field, each element a nested message under key 10.
  /// </summary>
  [global::System.Serializable]
  public class _DBQuartzGiftBasicList {
    #region Members
    bool m_isHave_info;
    /// <summary>
    /// The list exists from construction, but has_info stays false until the setter is used. Adding
    /// to this list does not change the flag.
    /// </summary>
    scg::List<_DBQuartzGiftBasic> m_info = new scg::List<_DBQuartzGiftBasic>();
    #endregion

    
    #region Constructors
    public _DBQuartzGiftBasicList()
    {}
    #endregion

    #region Deserialize
    public static _DBQuartzGiftBasicList Deserialize(global::System.IO.Stream stream)
    {
      _DBQuartzGiftBasicList instance = new _DBQuartzGiftBasicList();
      _DBQuartzGiftBasicList.Deserialize(stream, instance);
      return instance;
    }
    public static _DBQuartzGiftBasicList DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBQuartzGiftBasicList instance = new _DBQuartzGiftBasicList();
      _DBQuartzGiftBasicList.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static _DBQuartzGiftBasicList DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBQuartzGiftBasicList instance = new _DBQuartzGiftBasicList();
      _DBQuartzGiftBasicList.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _DBQuartzGiftBasicList Deserialize(byte[] buffer)
    {
      _DBQuartzGiftBasicList instance = new _DBQuartzGiftBasicList();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DBQuartzGiftBasicList.Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBQuartzGiftBasicList Deserialize(byte[] buffer, _DBQuartzGiftBasicList instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return _DBQuartzGiftBasicList.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Elements read here are appended to whatever the list already holds, so reusing an instance
    /// adds to its contents instead of replacing them.
    /// </summary>
    public static _DBQuartzGiftBasicList Deserialize(global::System.IO.Stream stream, _DBQuartzGiftBasicList instance)
    {
      // Needed because the info setter accepts null. Assigning the new list through the setter
      // also raises has_info.
      if (instance.info == null)
        instance.info = new scg::List<_DBQuartzGiftBasic>();
      while (true)
      {
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          break;
        switch (field_tag)
        {
          case 10:
          {
            // Each occurrence of field 1 adds one element in stream order, so the list keeps the
            // order the sender wrote.
            instance.info.Add(_DBQuartzGiftBasic.DeserializeLengthDelimited(stream));
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static _DBQuartzGiftBasicList DeserializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzGiftBasicList instance)
    {
      // Same null guard as the unframed reader, applied before the prefix is read.
      if (instance.info == null)
        instance.info = new scg::List<_DBQuartzGiftBasic>();
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 10:
          {
            instance.info.Add(_DBQuartzGiftBasic.DeserializeLengthDelimited(stream));
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _DBQuartzGiftBasicList DeserializeLength(global::System.IO.Stream stream, int length, _DBQuartzGiftBasicList instance)
    {
      // Same null guard, applied before the caller-given limit is computed.
      if (instance.info == null)
        instance.info = new scg::List<_DBQuartzGiftBasic>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int field_tag = stream.ReadByte();
        if (field_tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (field_tag)
        {
          case 10:
          {
            instance.info.Add(_DBQuartzGiftBasic.DeserializeLengthDelimited(stream));
            continue;
          }
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// A null or empty list writes nothing, and reading that back yields an empty list, not null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBQuartzGiftBasicList instance)
    {
      if (instance.info != null) {
        foreach (_DBQuartzGiftBasic info in instance.info)
        {
          // The key is repeated for each element. Two elements with 3-byte bodies are written as
          // 0A 03 followed by three bytes, then 0A 03 followed by three bytes.
          stream.WriteByte(10);
          // Each element is sized in its own scratch stream, and only its written length is copied
          // out through GetBuffer.
          using (global::System.IO.MemoryStream ms1 = new global::System.IO.MemoryStream())
          {
            _DBQuartzGiftBasic.Serialize(ms1, info);
            uint size1 = (uint)ms1.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size1);
            stream.Write(ms1.GetBuffer(), 0, (int)size1);
          }
        }
      }
    }
    
    public static byte[] SerializeToBytes(_DBQuartzGiftBasicList instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _DBQuartzGiftBasicList.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzGiftBasicList instance)
    {
      // The whole list message, all element blocks included, is buffered once more so its total
      // length can go in front.
      byte[] buffer = _DBQuartzGiftBasicList.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    public bool has_info
    {
      get { return m_isHave_info; }
    }
    /// <summary>
    /// The getter returns the live list, so changes made through it are what Serialize writes.
    /// Assigning a new list replaces the reference and raises has_info.
    /// </summary>
    public scg::List<_DBQuartzGiftBasic> info
    {
      get { return m_info; }
      set { m_info = value; m_isHave_info = true; }
    }
  }
  
#endregion Designer generated code
}
