/*
 * Reads and writes three nested message types in the protocol buffer wire format, with the
 * SilentOrbit ProtocolParser handling varints and keys. A group holds a repeated list of defend
 * records, each record holds an optional guild number and a repeated list of GuildBattle_Guild
 * entries, and a point holds a repeated team list plus a point-type enum. Each class has the same
 * shape: "has" flags set by property setters, Deserialize overloads that read to end of stream, to
 * a length prefix or to a given length, and Serialize helpers. Nested messages always travel
 * length-prefixed, so each parent calls its child's DeserializeLengthDelimited and buffers the
 * child's bytes to learn its length before writing.
 */
namespace ProtobufPacket
{

#region DBGuildBattle_GuildDefend_Group
/// <summary>
/// Wraps a repeated field 1 of length-prefixed _DBGuildBattle_GuildDefend messages; an empty list
/// serializes to zero bytes.
/// </summary>
[global::System.Serializable]
  public class _DBGuildBattle_GuildDefend_Group
  {
    public _DBGuildBattle_GuildDefend_Group() {}
    /// <summary>
    /// Becomes true only through the info setter, never from adding to the list, so a list filled
    /// by Add leaves has_info false.
    /// </summary>
    private bool m_isHave_info;
    /// <summary>
    /// Starts as an empty list, so the null checks in the Deserialize methods only act when a
    /// caller has assigned null.
    /// </summary>
    private global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend> m_info = new global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend>();
          
    public bool has_info {
      get { return m_isHave_info; }
    }
    /// <summary>
    /// Assigning any value, including null, marks has_info; Serialize ignores the flag and writes
    /// whatever list is present.
    /// </summary>
    public global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend> info
    {
      get { return m_info; }
      set { m_info = value; m_isHave_info = true; }
    }
    /// <summary>
    /// Parses the whole stream until ReadByte returns -1, so the stream must hold this message and
    /// nothing after it.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group Deserialize(global::System.IO.Stream stream)
    {
      _DBGuildBattle_GuildDefend_Group instance = new _DBGuildBattle_GuildDefend_Group();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Reads a length prefix first, then exactly that many bytes; use this for streams carrying
    /// several messages, matching SerializeLengthDelimited.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBGuildBattle_GuildDefend_Group instance = new _DBGuildBattle_GuildDefend_Group();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// The caller supplies the byte count instead of reading it from the stream; a length of 0
    /// returns an empty instance.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBGuildBattle_GuildDefend_Group instance = new _DBGuildBattle_GuildDefend_Group();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The MemoryStream is disposed after parsing, and the buffer is read in full as one message.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group Deserialize(byte[] buffer)
    {
      _DBGuildBattle_GuildDefend_Group instance = new _DBGuildBattle_GuildDefend_Group();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills an existing instance, so parsed entries are appended to whatever its info list already
    /// holds rather than replacing it.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group Deserialize(byte[] buffer, _DBGuildBattle_GuildDefend_Group instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Core reader that the other overloads delegate to; repeated entries are appended, so reusing
    /// an instance accumulates entries across calls.
    /// </summary>
    public static _DBGuildBattle_GuildDefend_Group Deserialize(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend_Group instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend>();
      // Each pass reads one field key and consumes that field's value before looking at the next
      // key.
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream is the normal way out here, since this overload has no length limit.
        if (keyByte == -1)
          break;
        
        // Matches on the raw first key byte, which works for field numbers 1 to 15 whose key fits
        // in one byte.
        switch (keyByte)
        {
          // Key 10 is (1 << 3) | 2: field 1 with length-delimited wire type, one nested defend
          // record per occurrence.
          case 10:
            instance.info.Add(_DBGuildBattle_GuildDefend.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key byte is decoded as a full key varint, which may take further bytes for
            // larger field numbers.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not allowed by the wire format, so the stream is treated as
            // corrupt rather than skipped.
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are skipped by wire type, so data from a newer schema still parses.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static _DBGuildBattle_GuildDefend_Group DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend_Group instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend>();
      // The prefix is a byte count relative to the current position; Stream.Position must be
      // supported, so non-seekable streams throw here.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the relative length into an absolute end position; for a prefix of 5 read at
      // position 10, parsing stops at 15.
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends cleanly; a nested read that overran it means the
          // prefix and the content disagree.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes before the limit is an error because
        // the prefix promised more data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            instance.info.Add(_DBGuildBattle_GuildDefend.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static _DBGuildBattle_GuildDefend_Group DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_GuildDefend_Group instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<_DBGuildBattle_GuildDefend>();
      // A negative length gives a limit behind the current position, so the first check throws
      // "Read past max limit".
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
            instance.info.Add(_DBGuildBattle_GuildDefend.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Writes each entry as key byte 10, its byte length, then its bytes; a null list writes
    /// nothing and does not throw.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend_Group instance)
    {
      if(instance.info != null)
      {
        foreach(_DBGuildBattle_GuildDefend element in instance.info)
        {
          stream.WriteByte(10);
          // Each entry is serialized into a scratch stream first, because its length must be
          // written before its content.
          using(var ms = new global::System.IO.MemoryStream())
          {
            _DBGuildBattle_GuildDefend.Serialize(ms, element);
            // Example: an entry holding only guild 5 serializes to 08 05, so the group writes 0A
            // 02 08 05 for it.
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer exposes the underlying array without a copy; only the first length bytes
            // are valid, so the count bounds the write.
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
    }
    public static byte[] SerializeToBytes(_DBGuildBattle_GuildDefend_Group instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies exactly the written bytes, unlike GetBuffer, which may return a larger
        // backing array.
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend_Group instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The length prefix followed by the body is the form DeserializeLengthDelimited expects; a
      // group with one guild-5 entry becomes 04 0A 02 08 05.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
  }
  
#endregion
#region DBGuildBattle_GuildDefend
/// <summary>
/// Holds an optional varint field 1 (guild) and a repeated length-delimited field 2 of
/// GuildBattle_Guild messages.
/// </summary>
[global::System.Serializable]
  public class _DBGuildBattle_GuildDefend
  {
    public _DBGuildBattle_GuildDefend() {}
    
    /// <summary>
    /// Set only by the guild setter; Serialize uses it to decide whether field 1 is written at all.
    /// </summary>
    private bool m_isHave_guild;
    /// <summary>
    /// Defaults to 0; with has_guild false the value is left out of the output entirely, so absence
    /// and 0 stay distinguishable.
    /// </summary>
    private ulong m_guild;
    private bool m_isHave_info;
    private global::System.Collections.Generic.List<GuildBattle_Guild> m_info = new global::System.Collections.Generic.List<GuildBattle_Guild>();
          
    public bool has_guild {
      get { return m_isHave_guild; }
    }
    public ulong guild
    {
      get { return m_guild; }
      // Setting 0 still marks the field present, so it is then written as 08 00.
      set { m_guild = value; m_isHave_guild = true; }
    }
    public bool has_info {
      get { return m_isHave_info; }
    }
    public global::System.Collections.Generic.List<GuildBattle_Guild> info
    {
      get { return m_info; }
      set { m_info = value; m_isHave_info = true; }
    }
    /// <summary>
    /// Reads to end of stream, like the group's reader, and returns a new instance.
    /// </summary>
    public static _DBGuildBattle_GuildDefend Deserialize(global::System.IO.Stream stream)
    {
      _DBGuildBattle_GuildDefend instance = new _DBGuildBattle_GuildDefend();
      Deserialize(stream, instance);
      return instance;
    }
    public static _DBGuildBattle_GuildDefend DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBGuildBattle_GuildDefend instance = new _DBGuildBattle_GuildDefend();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static _DBGuildBattle_GuildDefend DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBGuildBattle_GuildDefend instance = new _DBGuildBattle_GuildDefend();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static _DBGuildBattle_GuildDefend Deserialize(byte[] buffer)
    {
      _DBGuildBattle_GuildDefend instance = new _DBGuildBattle_GuildDefend();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static _DBGuildBattle_GuildDefend Deserialize(byte[] buffer, _DBGuildBattle_GuildDefend instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reusing an instance keeps the old guild value when the stream lacks field 1 and appends to
    /// the existing info list.
    /// </summary>
    public static _DBGuildBattle_GuildDefend Deserialize(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is (1 << 3) | 0: field 1 as a varint; a repeated occurrence overwrites the
          // earlier value.
          case 8:
            // Going through the setter marks has_guild, so a parsed record re-serializes with its
            // guild field.
            instance.guild = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 18 is (2 << 3) | 2: field 2, one length-prefixed GuildBattle_Guild per occurrence.
          case 18:
            instance.info.Add(GuildBattle_Guild.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static _DBGuildBattle_GuildDefend DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild>();
      // Same bounded loop as the group's length-delimited reader; the limit check runs before
      // every key.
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
            instance.guild = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.info.Add(GuildBattle_Guild.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static _DBGuildBattle_GuildDefend DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_GuildDefend instance)
    {
      if(instance.info == null)
        instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild>();
      // The limit here comes from the caller, which lets a parent that already knows the size skip
      // reading a prefix.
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
            instance.guild = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.info.Add(GuildBattle_Guild.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Field order is fixed: guild first, when present, then each info entry; a record with guild 5
    /// and no entries gives 08 05.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend instance)
    {
      // Field 1 is written only when the setter has been used, not based on whether the value is
      // non-zero.
      if(instance.has_guild)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.guild);
      }
      // Each entry is written as key 18, its length and its bytes, using the same scratch-stream
      // step as the group.
      if(instance.info != null)
      {
        foreach(GuildBattle_Guild element in instance.info)
        {
          stream.WriteByte(18);
          using(var ms = new global::System.IO.MemoryStream())
          {
            GuildBattle_Guild.Serialize(ms, element);
            // The cast to uint and back to int assumes each entry stays well under 2 GB.
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
    }
    /// <summary>
    /// Produces the unprefixed body; pair it with Deserialize(byte[]) rather than the
    /// length-delimited reader.
    /// </summary>
    public static byte[] SerializeToBytes(_DBGuildBattle_GuildDefend instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Writes the body's byte count before the body; for guild 5 alone this is 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildDefend instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
  }
  
#endregion
#region GuildBattle_Point
/// <summary>
/// Holds a repeated team list as field 1 and a POINT_TYPE enum as varint field 2.
/// </summary>
[global::System.Serializable]
  public class GuildBattle_Point
  {
    /// <summary>
    /// Values travel as plain varints, so A is 0, B is 1 and C is 2 on the wire.
    /// </summary>
    public enum POINT_TYPE
    {
          
      A = 0,
      B = 1,
      C = 2
    }
  
    public GuildBattle_Point() {}
    private bool m_isHave_teamList;
    /// <summary>
    /// Starts empty; entries come from length-prefixed GuildBattle_PointTeam_Server messages.
    /// </summary>
    private global::System.Collections.Generic.List<GuildBattle_PointTeam_Server> m_teamList = new global::System.Collections.Generic.List<GuildBattle_PointTeam_Server>();
    
    private bool m_isHave_pointType;
    /// <summary>
    /// A is the default both here and in every Deserialize overload, so a stream without field 2
    /// yields A.
    /// </summary>
    private GuildBattle_Point.POINT_TYPE m_pointType = GuildBattle_Point.POINT_TYPE.A;
          
    public bool has_teamList {
      get { return m_isHave_teamList; }
    }
    public global::System.Collections.Generic.List<GuildBattle_PointTeam_Server> teamList
    {
      get { return m_teamList; }
      set { m_teamList = value; m_isHave_teamList = true; }
    }
    public bool has_pointType {
      get { return m_isHave_pointType; }
    }
    public GuildBattle_Point.POINT_TYPE pointType
    {
      get { return m_pointType; }
      // The setter marks presence, but Serialize writes the enum whatever the flag says.
      set { m_pointType = value; m_isHave_pointType = true; }
    }
    public static GuildBattle_Point Deserialize(global::System.IO.Stream stream)
    {
      GuildBattle_Point instance = new GuildBattle_Point();
      Deserialize(stream, instance);
      return instance;
    }
    public static GuildBattle_Point DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GuildBattle_Point instance = new GuildBattle_Point();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GuildBattle_Point DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GuildBattle_Point instance = new GuildBattle_Point();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GuildBattle_Point Deserialize(byte[] buffer)
    {
      GuildBattle_Point instance = new GuildBattle_Point();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GuildBattle_Point Deserialize(byte[] buffer, GuildBattle_Point instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills an existing instance, appending teams to its list and resetting pointType before any
    /// field is read.
    /// </summary>
    public static GuildBattle_Point Deserialize(global::System.IO.Stream stream, GuildBattle_Point instance)
    {
      if(instance.teamList == null)
        instance.teamList = new global::System.Collections.Generic.List<GuildBattle_PointTeam_Server>();
      // Resetting through the setter means has_pointType is true after any deserialize, even when
      // the stream has no field 2.
      instance.pointType = GuildBattle_Point.POINT_TYPE.A;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 10: field 1, length-delimited, one team per occurrence.
          case 10:
            instance.teamList.Add(GuildBattle_PointTeam_Server.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is (2 << 3) | 0: field 2 as a varint.
          case 16:
            // The varint is cast straight to the enum with no range check, so a value such as 7 is
            // kept as an unnamed POINT_TYPE.
            instance.pointType = (GuildBattle_Point.POINT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static GuildBattle_Point DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Point instance)
    {
      if(instance.teamList == null)
        instance.teamList = new global::System.Collections.Generic.List<GuildBattle_PointTeam_Server>();
      // The reset happens before the length prefix is read, so a zero-length message still comes
      // back with pointType A.
      instance.pointType = GuildBattle_Point.POINT_TYPE.A;
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // With a prefix of 2 read at position 0, the loop stops at position 3 (1 prefix byte plus 2
      // body bytes).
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
            instance.teamList.Add(GuildBattle_PointTeam_Server.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.pointType = (GuildBattle_Point.POINT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static GuildBattle_Point DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_Point instance)
    {
      if(instance.teamList == null)
        instance.teamList = new global::System.Collections.Generic.List<GuildBattle_PointTeam_Server>();
      // Same reset as the other readers, so each overload treats a missing field 2 as A.
      instance.pointType = GuildBattle_Point.POINT_TYPE.A;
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
            instance.teamList.Add(GuildBattle_PointTeam_Server.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.pointType = (GuildBattle_Point.POINT_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Teams are written first, then the point type, matching the field order the readers accept in
    /// any order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GuildBattle_Point instance)
    {
      if(instance.teamList != null)
      {
        foreach(GuildBattle_PointTeam_Server element in instance.teamList)
        {
          stream.WriteByte(10);
          using(var ms = new global::System.IO.MemoryStream())
          {
            GuildBattle_PointTeam_Server.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      // Field 2 is written unconditionally, so even the default A costs two bytes: 10 00.
      stream.WriteByte(16);
      // Example: no teams and type C produce 10 02; with SerializeLengthDelimited the output
      // becomes 02 10 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.pointType);
    }
    /// <summary>
    /// The result always holds at least the two point-type bytes, because field 2 is never skipped.
    /// </summary>
    public static byte[] SerializeToBytes(GuildBattle_Point instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Pairs with DeserializeLengthDelimited, letting several points share one stream back to back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Point instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
  }
    
#endregion

}
