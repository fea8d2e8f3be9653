/*
 * Message classes for team requests and a team operation reply, each reading and writing the
 * protocol buffers wire format through the ProtocolParser helpers. Every class has three read
 * modes: read to the end of the stream, read a varint length prefix and stop there, or stop after
 * a length the caller gives. The byte-array overloads wrap a MemoryStream around the first mode.
 * Reads fill an instance through its property setters, so every field seen on the wire also raises
 * its has_ flag, and unknown fields are skipped rather than rejected. SerializeLengthDelimited
 * writes the prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  /// <summary>
  /// Team join request with nine wire fields: fields 1 to 5 and 7 to 9 are varints, and field 11 is
  /// a bool. Field 4 may repeat.
  /// </summary>
  [Serializable]
  public class CG_TEAM_JOIN {
    /// <summary>
    /// Each m_isHave_ flag pairs with the value field below it; only the matching setter turns it
    /// on, and nothing in the class turns it off.
    /// </summary>
    private bool m_isHave_id;
    private ulong m_id;

    private bool m_isHave_copysceneid;
    private int m_copysceneid;

    private bool m_isHave_inviter;
    private ulong m_inviter;

    private bool m_isHave_reqDataEx;
    /// <summary>
    /// Starts as an empty list, so reqDataEx is non-null on a fresh instance even though
    /// has_reqDataEx stays false until the setter is used.
    /// </summary>
    private List<int> m_reqDataEx = new List<int>();

    private bool m_isHave_teamIdentity;
    private int m_teamIdentity;

    private bool m_isHave_joinLimitType;
    private int m_joinLimitType;

    private bool m_isHave_upLevel;
    private int m_upLevel;

    private bool m_isHave_downLevel;
    private int m_downLevel;

    private bool m_isHave_forceJoin;
    private bool m_forceJoin;

    /// <summary>
    /// Reads until the stream ends, so the stream must hold this one message and nothing after it.
    /// </summary>
    public static CG_TEAM_JOIN Deserialize(Stream stream) {
      CG_TEAM_JOIN result = new CG_TEAM_JOIN();
      Deserialize(stream, result);
      return result;
    }

    /// <summary>
    /// Expects a varint length prefix before the message body, in the layout
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static CG_TEAM_JOIN DeserializeLengthDelimited(Stream stream) {
      CG_TEAM_JOIN result = new CG_TEAM_JOIN();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    /// <summary>
    /// The caller supplies the body length, and no prefix is read.
    /// </summary>
    public static CG_TEAM_JOIN DeserializeLength(Stream stream, int length) {
      CG_TEAM_JOIN result = new CG_TEAM_JOIN();
      DeserializeLength(stream, length, result);
      return result;
    }

    /// <summary>
    /// The MemoryStream is disposed once the read finishes; the returned instance keeps no
    /// reference to it.
    /// </summary>
    public static CG_TEAM_JOIN Deserialize(byte[] buffer) {
      CG_TEAM_JOIN result = new CG_TEAM_JOIN();
      using (MemoryStream rdr = new MemoryStream(buffer))
        Deserialize(rdr, result);
      return result;
    }

    /// <summary>
    /// Fills the given instance instead of a new one, so fields missing from the buffer keep their
    /// old values, apart from the three defaults reset on every read, and reqDataEx entries are
    /// appended to the existing list.
    /// </summary>
    public static CG_TEAM_JOIN Deserialize(byte[] buffer, CG_TEAM_JOIN instance) {
      using (MemoryStream rdr = new MemoryStream(buffer))
        return Deserialize(rdr, instance);
    }

    public static CG_TEAM_JOIN Deserialize(Stream stream, CG_TEAM_JOIN instance) {
      // Recovers when a caller has set reqDataEx to null; assigning through the setter also sets
      // has_reqDataEx.
      if(instance.reqDataEx == null)
        instance.reqDataEx = new List<int>();
      // Defaults are applied before reading so that absent fields get them. Because they go
      // through the setters, has_joinLimitType, has_upLevel and has_downLevel are true after any
      // read, and a later Serialize writes all three even if the input held none of them.
      instance.joinLimitType = 0;
      instance.upLevel = 999;
      instance.downLevel = 0;
      while (true) {
        // A ReadByte result of -1 means end of stream, the only normal exit of this mode.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A key byte is (field number << 3) | wire type, and every case here uses wire type 0
        // (varint), e.g. 88 = 11 << 3 for field 11. A known field sent with another wire type
        // gives a different byte and falls through to the skip path.
        switch (keyByte) {
          case 8:
            instance.id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The varint is read as 64 bits and cast, keeping the low 32 bits, so a negative int
            // written as a sign-extended varint comes back as the same value, e.g. -1 stays -1.
            instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviter = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // Field 4 is repeated: every occurrence appends, and the list is never cleared here.
            instance.reqDataEx.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.teamIdentity = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.joinLimitType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.upLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.downLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            // Field 11 is a bool carried as a varint and decoded by ReadBool.
            instance.forceJoin = ProtocolParser.ReadBool(stream);
            continue;
        }
        // Reached for any key byte not matched above; ReadKey may read more bytes when the key
        // varint spans several.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 is not valid in the wire format, so it is treated as corrupt input.
        if(field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        // SkipKey consumes the value according to the key's wire type, so the loop resumes at the
        // next key.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_TEAM_JOIN DeserializeLengthDelimited(Stream stream, CG_TEAM_JOIN instance) {
      if(instance.reqDataEx == null)
        instance.reqDataEx = new List<int>();
      instance.joinLimitType = 0;
      instance.upLevel = 999;
      instance.downLevel = 0;
      // The prefix counts only body bytes, so adding the position after the prefix gives the
      // absolute end. E.g. a one-byte prefix of 5 read from position 0 leaves position 1, so the
      // end is 6.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded mode, running out before the end mark is an error, because the
        // prefix promised more bytes.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviter = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.reqDataEx.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.teamIdentity = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.joinLimitType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.upLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.downLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.forceJoin = ProtocolParser.ReadBool(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // A field whose value crosses the end mark leaves the position past it, and this check
      // rejects that case instead of returning a message that has consumed bytes belonging to
      // whatever follows.
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_TEAM_JOIN DeserializeLength(Stream stream, int length, CG_TEAM_JOIN instance) {
      if(instance.reqDataEx == null)
        instance.reqDataEx = new List<int>();
      instance.joinLimitType = 0;
      instance.upLevel = 999;
      instance.downLevel = 0;
      // A negative length puts the end before the current position, so the loop is skipped and the
      // check below throws. E.g. position 10 with length -1 gives end 9. A length of 0 returns an
      // instance holding only the defaults.
      long num = stream.Position + length;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.inviter = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.reqDataEx.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.teamIdentity = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.joinLimitType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.upLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.downLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.forceJoin = ProtocolParser.ReadBool(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // Same overrun check as the prefixed mode.
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Fields 1 to 3 are written every time, whether or not their has_ flags are set, so an unset
    /// id goes out as 0; the other scalar fields are written only when flagged.
    /// </summary>
    public static void Serialize(Stream stream, CG_TEAM_JOIN instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.id);
      stream.WriteByte(16);
      // Casting int to ulong sign-extends, so a negative copysceneid takes the full 10 varint
      // bytes.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.copysceneid);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, instance.inviter);
      // Each element gets its own key byte, the unpacked form. has_reqDataEx is not consulted: an
      // empty list writes nothing, and a null list is passed over.
      if(instance.reqDataEx != null) {
        foreach (int num in instance.reqDataEx) {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)num);
        }
      }
      if(instance.has_teamIdentity) {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.teamIdentity);
      }
      if(instance.has_joinLimitType) {
        stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.joinLimitType);
      }
      if(instance.has_upLevel) {
        stream.WriteByte(64);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.upLevel);
      }
      if(instance.has_downLevel) {
        stream.WriteByte(72);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.downLevel);
      }
      if(instance.has_forceJoin) {
        stream.WriteByte(88);
        ProtocolParser.WriteBool(stream, instance.forceJoin);
      }
    }

    /// <summary>
    /// Buffers the whole message so that its byte length is known.
    /// </summary>
    public static byte[] SerializeToBytes(CG_TEAM_JOIN instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Writes the body length as a varint and then the body, the layout DeserializeLengthDelimited
    /// reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_TEAM_JOIN instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Reports whether the id setter has run on this instance, either from a caller or from a read.
    /// </summary>
    public bool has_id {
      get {
        return m_isHave_id;
      }
    }

    public ulong id {
      get {
        return m_id;
      }
      // Setting any value, including 0, marks the field present.
      set {
        m_id = value;
        m_isHave_id = true;
      }
    }

    public bool has_copysceneid {
      get {
        return m_isHave_copysceneid;
      }
    }

    public int copysceneid {
      get {
        return m_copysceneid;
      }
      set {
        m_copysceneid = value;
        m_isHave_copysceneid = true;
      }
    }

    public bool has_inviter {
      get {
        return m_isHave_inviter;
      }
    }

    public ulong inviter {
      get {
        return m_inviter;
      }
      set {
        m_inviter = value;
        m_isHave_inviter = true;
      }
    }

    public bool has_reqDataEx {
      get {
        return m_isHave_reqDataEx;
      }
    }

    /// <summary>
    /// The getter returns the live list, so adding to it does not set has_reqDataEx; only assigning
    /// a list does.
    /// </summary>
    public List<int> reqDataEx {
      get {
        return m_reqDataEx;
      }
      set {
        m_reqDataEx = value;
        m_isHave_reqDataEx = true;
      }
    }

    public bool has_teamIdentity {
      get {
        return m_isHave_teamIdentity;
      }
    }

    public int teamIdentity {
      get {
        return m_teamIdentity;
      }
      set {
        m_teamIdentity = value;
        m_isHave_teamIdentity = true;
      }
    }

    public bool has_joinLimitType {
      get {
        return m_isHave_joinLimitType;
      }
    }

    public int joinLimitType {
      get {
        return m_joinLimitType;
      }
      set {
        m_joinLimitType = value;
        m_isHave_joinLimitType = true;
      }
    }

    public bool has_upLevel {
      get {
        return m_isHave_upLevel;
      }
    }

    /// <summary>
    /// Reads reset this to 999 before parsing, so an input without field 8 yields 999 rather than
    /// 0.
    /// </summary>
    public int upLevel {
      get {
        return m_upLevel;
      }
      set {
        m_upLevel = value;
        m_isHave_upLevel = true;
      }
    }

    public bool has_downLevel {
      get {
        return m_isHave_downLevel;
      }
    }

    public int downLevel {
      get {
        return m_downLevel;
      }
      set {
        m_downLevel = value;
        m_isHave_downLevel = true;
      }
    }

    public bool has_forceJoin {
      get {
        return m_isHave_forceJoin;
      }
    }

    public bool forceJoin {
      get {
        return m_forceJoin;
      }
      set {
        m_forceJoin = value;
        m_isHave_forceJoin = true;
      }
    }
  }

  /// <summary>
  /// Carries a single varint field 1, id. Its readers follow CG_TEAM_JOIN's loop but set no
  /// defaults.
  /// </summary>
  [Serializable]
  public class CG_TEAM_LEAVE {
    private bool m_isHave_id;
    private ulong m_id;

    public static CG_TEAM_LEAVE Deserialize(Stream stream) {
      CG_TEAM_LEAVE result = new CG_TEAM_LEAVE();
      Deserialize(stream, result);
      return result;
    }

    public static CG_TEAM_LEAVE DeserializeLengthDelimited(Stream stream) {
      CG_TEAM_LEAVE result = new CG_TEAM_LEAVE();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CG_TEAM_LEAVE DeserializeLength(Stream stream, int length) {
      CG_TEAM_LEAVE result = new CG_TEAM_LEAVE();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CG_TEAM_LEAVE Deserialize(byte[] buffer) {
      CG_TEAM_LEAVE result = new CG_TEAM_LEAVE();
      using (MemoryStream rdr = new MemoryStream(buffer))
        Deserialize(rdr, result);
      return result;
    }

    public static CG_TEAM_LEAVE Deserialize(byte[] buffer, CG_TEAM_LEAVE instance) {
      using (MemoryStream rdr = new MemoryStream(buffer))
        return Deserialize(rdr, instance);
    }

    /// <summary>
    /// With no defaults set, a reused instance keeps its previous id when the input lacks field 1.
    /// </summary>
    public static CG_TEAM_LEAVE Deserialize(Stream stream, CG_TEAM_LEAVE instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Only the one-byte key 8 (field 1, varint) is recognised; every other key goes through
        // the generic skip.
        if (keyByte == 8) {
          instance.id = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }

    public static CG_TEAM_LEAVE DeserializeLengthDelimited(Stream stream, CG_TEAM_LEAVE instance) {
      // Uses the same prefix arithmetic and overrun check as the other length-delimited readers.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.id = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_TEAM_LEAVE DeserializeLength(Stream stream, int length, CG_TEAM_LEAVE instance) {
      long num = stream.Position + length;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.id = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// id is written even if never set: id 300 produces the bytes 08 AC 02, and an unset id
    /// produces 08 00.
    /// </summary>
    public static void Serialize(Stream stream, CG_TEAM_LEAVE instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.id);
    }

    public static byte[] SerializeToBytes(CG_TEAM_LEAVE instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Pairs with DeserializeLengthDelimited through the varint body-length prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_TEAM_LEAVE instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_id {
      get {
        return m_isHave_id;
      }
    }

    public ulong id {
      get {
        return m_id;
      }
      set {
        m_id = value;
        m_isHave_id = true;
      }
    }
  }

  /// <summary>
  /// Same single-field layout as CG_TEAM_LEAVE, carrying newleader as field 1.
  /// </summary>
  [Serializable]
  public class CG_TEAM_CHANGELEADER {
    private bool m_isHave_newleader;
    private ulong m_newleader;

    public static CG_TEAM_CHANGELEADER Deserialize(Stream stream) {
      CG_TEAM_CHANGELEADER result = new CG_TEAM_CHANGELEADER();
      Deserialize(stream, result);
      return result;
    }

    public static CG_TEAM_CHANGELEADER DeserializeLengthDelimited(Stream stream) {
      CG_TEAM_CHANGELEADER result = new CG_TEAM_CHANGELEADER();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CG_TEAM_CHANGELEADER DeserializeLength(Stream stream, int length) {
      CG_TEAM_CHANGELEADER result = new CG_TEAM_CHANGELEADER();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CG_TEAM_CHANGELEADER Deserialize(byte[] buffer) {
      CG_TEAM_CHANGELEADER result = new CG_TEAM_CHANGELEADER();
      using (MemoryStream rdr = new MemoryStream(buffer))
        Deserialize(rdr, result);
      return result;
    }

    public static CG_TEAM_CHANGELEADER Deserialize(byte[] buffer, CG_TEAM_CHANGELEADER instance) {
      using (MemoryStream rdr = new MemoryStream(buffer))
        return Deserialize(rdr, instance);
    }

    /// <summary>
    /// When field 1 appears more than once, each occurrence overwrites newleader and the last one
    /// wins.
    /// </summary>
    public static CG_TEAM_CHANGELEADER Deserialize(Stream stream, CG_TEAM_CHANGELEADER instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (keyByte == 8) {
          instance.newleader = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }

    public static CG_TEAM_CHANGELEADER DeserializeLengthDelimited(Stream stream, CG_TEAM_CHANGELEADER instance) {
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.newleader = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_TEAM_CHANGELEADER DeserializeLength(Stream stream, int length, CG_TEAM_CHANGELEADER instance) {
      // Length is not checked for sign; a negative value makes the final position check throw.
      long num = stream.Position + length;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.newleader = ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes field 1 unconditionally, so has_newleader does not affect the wire: an unset
    /// newleader and a zero one serialize the same way.
    /// </summary>
    public static void Serialize(Stream stream, CG_TEAM_CHANGELEADER instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.newleader);
    }

    public static byte[] SerializeToBytes(CG_TEAM_CHANGELEADER instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_TEAM_CHANGELEADER instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_newleader {
      get {
        return m_isHave_newleader;
      }
    }

    public ulong newleader {
      get {
        return m_newleader;
      }
      set {
        m_newleader = value;
        // Only this setter raises the flag, and reads go through it, so a parsed field 1 always
        // shows as present.
        m_isHave_newleader = true;
      }
    }
  }

  /// <summary>
  /// Holds one int, optype, as varint field 1, with the same readers and writers as the other
  /// single-field classes.
  /// </summary>
  [Serializable]
  public class GC_TEAM_OP {
    private bool m_isHave_optype;
    private int m_optype;

    public static GC_TEAM_OP Deserialize(Stream stream) {
      GC_TEAM_OP result = new GC_TEAM_OP();
      Deserialize(stream, result);
      return result;
    }

    public static GC_TEAM_OP DeserializeLengthDelimited(Stream stream) {
      GC_TEAM_OP result = new GC_TEAM_OP();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static GC_TEAM_OP DeserializeLength(Stream stream, int length) {
      GC_TEAM_OP result = new GC_TEAM_OP();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static GC_TEAM_OP Deserialize(byte[] buffer) {
      GC_TEAM_OP result = new GC_TEAM_OP();
      using (MemoryStream rdr = new MemoryStream(buffer))
        Deserialize(rdr, result);
      return result;
    }

    public static GC_TEAM_OP Deserialize(byte[] buffer, GC_TEAM_OP instance) {
      using (MemoryStream rdr = new MemoryStream(buffer))
        return Deserialize(rdr, instance);
    }

    public static GC_TEAM_OP Deserialize(Stream stream, GC_TEAM_OP instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (keyByte == 8) {
          // The 64-bit varint is cast to int, so a value written from a negative optype
          // round-trips, while a value above the int range keeps only its low 32 bits.
          instance.optype = (int)ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }

    public static GC_TEAM_OP DeserializeLengthDelimited(Stream stream, GC_TEAM_OP instance) {
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.optype = (int)ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      // Rejects a last field that ran past the prefixed length.
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_TEAM_OP DeserializeLength(Stream stream, int length, GC_TEAM_OP instance) {
      long num = stream.Position + length;
      while (stream.Position < num) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8) {
          instance.optype = (int)ProtocolParser.ReadUInt64(stream);
        } else {
          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if(field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      if(stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, GC_TEAM_OP instance) {
      stream.WriteByte(8);
      // Sign extension makes a negative optype take 10 bytes; optype 2 writes 08 02.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.optype);
    }

    public static byte[] SerializeToBytes(GC_TEAM_OP instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_TEAM_OP instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_optype {
      get {
        return m_isHave_optype;
      }
    }

    /// <summary>
    /// Setting optype marks it present, but Serialize writes it either way.
    /// </summary>
    public int optype {
      get {
        return m_optype;
      }
      set {
        m_optype = value;
        m_isHave_optype = true;
      }
    }
  }
}
