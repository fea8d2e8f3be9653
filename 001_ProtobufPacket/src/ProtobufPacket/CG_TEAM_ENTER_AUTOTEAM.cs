/*
 * Encodes and decodes a client request message in Protocol Buffers wire format, using hand-written
 * loops over the SilentOrbit ProtocolParser helpers. Every Deserialize overload either creates an
 * instance or takes one and then runs one of three stream readers. These share the same field
 * switch and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length. Serialize writes the fields in field-number order, and the byte-array and
 * length-prefixed writers wrap it. Each property setter also raises a matching has_ flag, which
 * the writer checks for the single-value fields after copysceneid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtobufPacket
{
  #region Messages
  /// <summary>
  /// Fields 1 to 3 and 5 to 10 are carried. Each one-byte key below is the field number times 8
  /// plus wire type 0, so key 40 is field 5 and key 80 is field 10. A field number with no case,
  /// such as 4, falls to the default branch and is skipped.
  /// </summary>
  [global::System.Serializable]
  public class CG_TEAM_ENTER_AUTOTEAM
  {
    /// <summary>
    /// The repeated fields start as empty lists, so has_reqDataEx and has_roleNums stay false until
    /// a list is assigned through the setter; adding items to the list does not touch the flag.
    /// </summary>
    private System.Collections.Generic.List<int> m_reqDataEx = new System.Collections.Generic.List<int>();
    private System.Collections.Generic.List<int> m_roleNums = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Each value has a companion flag that only its property setter sets to true; nothing here
    /// resets a flag to false.
    /// </summary>
    private bool m_isHave_copysceneid = false;
    private int m_copysceneid;
    private bool m_isHave_reqDataEx = false;
    private bool m_isHave_teamIdentity = false;
    private int m_teamIdentity;
    private bool m_isHave_upLevel = false;
    private int m_upLevel;
    private bool m_isHave_downLevel = false;
    private int m_downLevel;
    private bool m_isHave_JoinLimitType = false;
    private int m_JoinLimitType;
    private bool m_isHave_battleTimes = false;
    private int m_battleTimes;
    private bool m_isHave_roleNums = false;
    private bool m_isHave_isNewbee = false;
    private bool m_isNewbee;
    public CG_TEAM_ENTER_AUTOTEAM() {}

    /// <summary>
    /// The static entry points that take no instance start from a fresh object, so its lists are
    /// empty and the reader's appends hold only this message's values.
    /// </summary>
    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance = new CG_TEAM_ENTER_AUTOTEAM();
      CG_TEAM_ENTER_AUTOTEAM.Deserialize(stream, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance = new CG_TEAM_ENTER_AUTOTEAM();
      CG_TEAM_ENTER_AUTOTEAM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance = new CG_TEAM_ENTER_AUTOTEAM();
      CG_TEAM_ENTER_AUTOTEAM.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM Deserialize(byte[] buffer)
    {
      ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance = new CG_TEAM_ENTER_AUTOTEAM();
      // The MemoryStream is disposed after reading, and the reader runs to the end of the buffer,
      // so the whole array must hold exactly one message.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_TEAM_ENTER_AUTOTEAM.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM Deserialize(byte[] buffer, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_TEAM_ENTER_AUTOTEAM.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      // Reading into a passed instance keeps the elements already in its lists and appends to
      // them, so reusing an instance mixes old and new repeated values.
      if(instance.reqDataEx == null)
        instance.reqDataEx = new System.Collections.Generic.List<int>();
      // These defaults go through the setters, which sets has_upLevel, has_downLevel,
      // has_JoinLimitType, has_battleTimes and has_isNewbee to true even when the stream lacks
      // those fields. Writing a decoded instance back out therefore always emits them, and a value
      // present in the stream overwrites the default.
      instance.upLevel = (int) 999;
      instance.downLevel = (int) 0;
      instance.JoinLimitType = (int) 0;
      instance.battleTimes = (int) 1;
      if(instance.roleNums == null)
        instance.roleNums = new System.Collections.Generic.List<int>();
      instance.isNewbee = (bool) false;
      // Reads until ReadByte reports end of stream, so the message must fill the rest of the
      // stream; any trailing bytes would be parsed as more fields.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // This is the fast path for one-byte keys whose value is a varint: key 8 is field 1 with
          // wire type 0.
          case 8:
            // Varints are read as 64 bits and cast down to int. A negative int written as
            // (ulong)-1 becomes ten bytes of all ones, and the cast back gives -1 again; values
            // above the int range lose their high bits.
            instance.copysceneid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Each occurrence of key 16 appends one element, which matches the unpacked
            // one-key-per-element form the writer produces.
            instance.reqDataEx.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.teamIdentity = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.upLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.downLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.JoinLimitType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.battleTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.roleNums.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            // Key 80 is field 10, read as a varint boolean.
            instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Any other key is decoded in full by ReadKey, which continues the varint from this
            // first byte. Its value is then skipped according to its wire type, so unknown fields
            // do not stop the read.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            // A field number of 0 is not valid in protobuf, so it signals input that is misaligned
            // or corrupt.
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      if(instance.reqDataEx == null)
        instance.reqDataEx = new System.Collections.Generic.List<int>();
      instance.upLevel = (int) 999;
      instance.downLevel = (int) 0;
      instance.JoinLimitType = (int) 0;
      instance.battleTimes = (int) 1;
      if(instance.roleNums == null)
        instance.roleNums = new System.Collections.Generic.List<int>();
      instance.isNewbee = (bool) false;
      // The varint length prefix is read first, so limit is the position just after the prefix
      // plus the length. For example, a one-byte prefix of 5 at position 0 gives limit 6. The
      // stream must support Position.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of data before the limit means the prefix claimed more bytes than the stream
        // holds.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.copysceneid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.reqDataEx.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.teamIdentity = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.upLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.downLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.JoinLimitType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.battleTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.roleNums.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose value ran past the limit leaves Position beyond it, and this check turns
      // that into an error instead of quietly reading into whatever follows.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      if(instance.reqDataEx == null)
        instance.reqDataEx = new System.Collections.Generic.List<int>();
      instance.upLevel = (int) 999;
      instance.downLevel = (int) 0;
      instance.JoinLimitType = (int) 0;
      instance.battleTimes = (int) 1;
      if(instance.roleNums == null)
        instance.roleNums = new System.Collections.Generic.List<int>();
      instance.isNewbee = (bool) false;
      // This is the same loop as the length-delimited reader, but the caller supplies the byte
      // count rather than it being read from the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.copysceneid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.reqDataEx.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.teamIdentity = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.upLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.downLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.JoinLimitType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.battleTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.roleNums.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      // copysceneid is written on every call without checking has_copysceneid, so a fresh instance
      // sends field 1 with value 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.copysceneid);
      // A null list is skipped and an empty one writes nothing; has_reqDataEx is not consulted.
      if(instance.reqDataEx != null)
      {
        foreach(var elem in instance.reqDataEx)
        {
          stream.WriteByte(16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) elem);
        }
      }
      // Optional single values are emitted only when their setter has run, including a setter call
      // that stored 0.
      if (instance.has_teamIdentity)
      {
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.teamIdentity);
      }
      if (instance.has_upLevel)
      {
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.upLevel);
      }
      if (instance.has_downLevel)
      {
        stream.WriteByte(48);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.downLevel);
      }
      if (instance.has_JoinLimitType)
      {
        stream.WriteByte(56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.JoinLimitType);
      }
      if (instance.has_battleTimes)
      {
        stream.WriteByte(64);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.battleTimes);
      }
      // Each roleNums element is written with its own key 72, in list order.
      if(instance.roleNums != null)
      {
        foreach(var elem in instance.roleNums)
        {
          stream.WriteByte(72);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) elem);
        }
      }
      if (instance.has_isNewbee)
      {
        stream.WriteByte(80);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isNewbee);
      }
    }

    public static byte[] SerializeToBytes(ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM instance)
    {
      // The body is built in memory first because its byte length must be known before the varint
      // prefix. The result is the form that DeserializeLengthDelimited reads.
      byte[] buffer = ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    /// <summary>
    /// The has_ properties report whether a setter ran, not whether the value differs from a
    /// default.
    /// </summary>
    public bool has_copysceneid
    {
      get{ return m_isHave_copysceneid;}
    }
    
    public int copysceneid
    {
      get{ return m_copysceneid;}
      set
      {
        m_copysceneid = value;
        m_isHave_copysceneid = true;
      }
    }

    public bool has_reqDataEx
    {
      get{ return m_isHave_reqDataEx;}
    }
    
    /// <summary>
    /// The getter returns the live list, so callers can add to it directly; only assigning a whole
    /// list sets has_reqDataEx.
    /// </summary>
    public System.Collections.Generic.List<int> reqDataEx
    {
      get{ return m_reqDataEx;}
      set
      {
        m_reqDataEx = value;
        m_isHave_reqDataEx = true;
      }
    }

    public bool has_teamIdentity
    {
      get{ return m_isHave_teamIdentity;}
    }
    
    public int teamIdentity
    {
      get{ return m_teamIdentity;}
      set
      {
        m_teamIdentity = value;
        m_isHave_teamIdentity = true;
      }
    }

    public bool has_upLevel
    {
      get{ return m_isHave_upLevel;}
    }
    
    public int upLevel
    {
      get{ return m_upLevel;}
      set
      {
        m_upLevel = value;
        m_isHave_upLevel = true;
      }
    }

    public bool has_downLevel
    {
      get{ return m_isHave_downLevel;}
    }
    
    public int downLevel
    {
      get{ return m_downLevel;}
      set
      {
        m_downLevel = value;
        m_isHave_downLevel = true;
      }
    }

    public bool has_JoinLimitType
    {
      get{ return m_isHave_JoinLimitType;}
    }
    
    public int JoinLimitType
    {
      get{ return m_JoinLimitType;}
      set
      {
        m_JoinLimitType = value;
        m_isHave_JoinLimitType = true;
      }
    }

    public bool has_battleTimes
    {
      get{ return m_isHave_battleTimes;}
    }
    
    public int battleTimes
    {
      get{ return m_battleTimes;}
      set
      {
        m_battleTimes = value;
        m_isHave_battleTimes = true;
      }
    }

    public bool has_roleNums
    {
      get{ return m_isHave_roleNums;}
    }
    
    public System.Collections.Generic.List<int> roleNums
    {
      get{ return m_roleNums;}
      set
      {
        m_roleNums = value;
        m_isHave_roleNums = true;
      }
    }

    public bool has_isNewbee
    {
      get{ return m_isHave_isNewbee;}
    }
    
    public bool isNewbee
    {
      get{ return m_isNewbee;}
      set
      {
        m_isNewbee = value;
        m_isHave_isNewbee = true;
      }
    }
  }

  #endregion
}
