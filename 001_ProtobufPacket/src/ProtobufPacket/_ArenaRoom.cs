/*
 * Holds one arena room: two nested _ArenaMember values and ten scalar fields such as state, times
 * and identifiers. Each value is stored behind a private field with a has_ flag that its setter
 * raises. Deserialization matches the one-byte protobuf key of fields 1 to 12, reads each value
 * with ProtocolParser, recurses into _ArenaMember for the two nested messages and skips anything
 * unknown; three loops differ only in where they stop. Serialize writes a scalar only when its
 * flag is set and a nested member only when it is non-null, buffering each member first so its
 * length can go in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class _ArenaRoom
  {		
    public _ArenaRoom()
    {
    }
    
    /// <summary>
    /// The setter raises this flag even when null is assigned. Serialize does not check it for
    /// blueside and tests the value for null instead.
    /// </summary>
    private bool m_isHave_blueside = false;
    private _ArenaMember m_blueside;
    public bool has_blueside
    {
      get{ return m_isHave_blueside; }
    }
    public _ArenaMember blueside
    {
      get
      {
        return m_blueside; 
      }
      set
      {
        m_blueside = value;
        m_isHave_blueside = true;
      }
    }
    
    /// <summary>
    /// Follows the same rule as blueside: assigning null raises the flag, but nothing is written
    /// for a null redside.
    /// </summary>
    private bool m_isHave_redside = false;
    private _ArenaMember m_redside;
    public bool has_redside
    {
      get{ return m_isHave_redside; }
    }
    public _ArenaMember redside
    {
      get
      {
        return m_redside; 
      }
      set
      {
        m_redside = value;
        m_isHave_redside = true;
      }
    }
    
    private bool m_isHave_state = false;
    private int m_state;
    public bool has_state
    {
      get{ return m_isHave_state; }
    }
    public int state
    {
      get
      {
        return m_state; 
      }
      set
      {
        m_state = value;
        m_isHave_state = true;
      }
    }
    
    private bool m_isHave_startTime = false;
    private long m_startTime;
    public bool has_startTime
    {
      get{ return m_isHave_startTime; }
    }
    public long startTime
    {
      get
      {
        return m_startTime; 
      }
      set
      {
        m_startTime = value;
        m_isHave_startTime = true;
      }
    }
    
    private bool m_isHave_isProvisional = false;
    /// <summary>
    /// The explicit false is the same as the default. Only has_isProvisional tells whether a false
    /// was actually set or read.
    /// </summary>
    private bool m_isProvisional = false;
    public bool has_isProvisional
    {
      get{ return m_isHave_isProvisional; }
    }
    public bool isProvisional
    {
      get
      {
        return m_isProvisional; 
      }
      set
      {
        m_isProvisional = value;
        m_isHave_isProvisional = true;
      }
    }
    
    private bool m_isHave_isBanPick = false;
    private bool m_isBanPick = false;
    public bool has_isBanPick
    {
      get{ return m_isHave_isBanPick; }
    }
    public bool isBanPick
    {
      get
      {
        return m_isBanPick; 
      }
      set
      {
        m_isBanPick = value;
        m_isHave_isBanPick = true;
      }
    }
    
    private bool m_isHave_matchTime = false;
    private int m_matchTime;
    public bool has_matchTime
    {
      get{ return m_isHave_matchTime; }
    }
    public int matchTime
    {
      get
      {
        return m_matchTime; 
      }
      set
      {
        m_matchTime = value;
        m_isHave_matchTime = true;
      }
    }
    
    private bool m_isHave_matchShieldGuid = false;
    private ulong m_matchShieldGuid;
    public bool has_matchShieldGuid
    {
      get{ return m_isHave_matchShieldGuid; }
    }
    public ulong matchShieldGuid
    {
      get
      {
        return m_matchShieldGuid; 
      }
      set
      {
        m_matchShieldGuid = value;
        m_isHave_matchShieldGuid = true;
      }
    }
    
    private bool m_isHave_crossState = false;
    private int m_crossState;
    public bool has_crossState
    {
      get{ return m_isHave_crossState; }
    }
    public int crossState
    {
      get
      {
        return m_crossState; 
      }
      set
      {
        m_crossState = value;
        m_isHave_crossState = true;
      }
    }
    
    private bool m_isHave_startTransTime = false;
    private long m_startTransTime;
    public bool has_startTransTime
    {
      get{ return m_isHave_startTransTime; }
    }
    public long startTransTime
    {
      get
      {
        return m_startTransTime; 
      }
      set
      {
        m_startTransTime = value;
        m_isHave_startTransTime = true;
      }
    }
    
    private bool m_isHave_roomGuid = false;
    private ulong m_roomGuid;
    public bool has_roomGuid
    {
      get{ return m_isHave_roomGuid; }
    }
    public ulong roomGuid
    {
      get
      {
        return m_roomGuid; 
      }
      set
      {
        m_roomGuid = value;
        m_isHave_roomGuid = true;
      }
    }
    
    private bool m_isHave_crossMatchIssue = false;
    private int m_crossMatchIssue;
    public bool has_crossMatchIssue
    {
      get{ return m_isHave_crossMatchIssue; }
    }
    public int crossMatchIssue
    {
      get
      {
        return m_crossMatchIssue; 
      }
      set
      {
        m_crossMatchIssue = value;
        m_isHave_crossMatchIssue = true;
      }
    }
    
    
    /// <summary>
    /// Each wrapper creates a fresh instance and passes it to an overload that fills it.
    /// </summary>
    public static _ArenaRoom Deserialize(Stream stream)
    {
      _ArenaRoom instance = new _ArenaRoom();
      Deserialize(stream, instance);
      return instance;
    }

    public static _ArenaRoom DeserializeLengthDelimited(Stream stream)
    {
      _ArenaRoom instance = new _ArenaRoom();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _ArenaRoom DeserializeLength(Stream stream, int length)
    {
      _ArenaRoom instance = new _ArenaRoom();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _ArenaRoom Deserialize(byte[] buffer)
    {
      _ArenaRoom instance = new _ArenaRoom();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unlike the overload above, this fills the caller's instance. Fields missing from buffer keep
    /// their current values, and has_ flags that were already raised stay raised.
    /// </summary>
    public static _ArenaRoom Deserialize(byte[] buffer, _ArenaRoom instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _ArenaRoom Deserialize(Stream stream, _ArenaRoom instance)
    {
      // Reads until ReadByte returns -1, so the room must fill the rest of the stream. When it
      // sits inside other data, use a length-bounded overload.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          // Key 10 is field 1 with wire type 2 (length-delimited). The member body carries its own
          // varint length, which tells _ArenaMember's length-delimited reader where to stop.
          case 10:
          {
            // A member that already exists is filled in place, so fields from a second occurrence
            // of field 1 merge into the same object instead of replacing it.
            if(instance.blueside == null)
              instance.blueside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.blueside);
            continue;
          }
          case 18:
          {
            if(instance.redside == null)
              instance.redside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.redside);
            continue;
          }
          // Keys 24 through 96 go up in steps of 8 because each is the next field number (3 to 12)
          // shifted left by three, with wire type 0.
          case 24:
          {
            instance.state = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            // Reading 64 bits and casting to long keeps the full range, so a negative time written
            // sign-extended comes back unchanged.
            instance.startTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            // Both flag fields use ReadBool, while matchShieldGuid and roomGuid are unsigned
            // 64-bit values and are stored without a cast.
            instance.isProvisional = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48:
          {
            instance.isBanPick = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 56:
          {
            instance.matchTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.matchShieldGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 72:
          {
            instance.crossState = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 80:
          {
            instance.startTransTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 88:
          {
            instance.roomGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 96:
          {
            instance.crossMatchIssue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Any key not matched above is decoded and skipped. This includes keys longer than one
            // byte, which any field number above 15 needs; field 16, for example, gives 128 and
            // does not fit in one varint byte.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    public static _ArenaRoom DeserializeLengthDelimited(Stream stream, _ArenaRoom instance)
    {
      // The end offset is fixed before any field is read. Nested members read through their own
      // length prefixes and must stop inside this bound.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 10:
          {
            if(instance.blueside == null)
              instance.blueside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.blueside);
            continue;
          }
          case 18:
          {
            if(instance.redside == null)
              instance.redside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.redside);
            continue;
          }
          case 24:
          {
            instance.state = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.startTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.isProvisional = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48:
          {
            instance.isBanPick = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 56:
          {
            instance.matchTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.matchShieldGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 72:
          {
            instance.crossState = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 80:
          {
            instance.startTransTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 88:
          {
            instance.roomGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 96:
          {
            instance.crossMatchIssue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            // Leaves the switch only. The loop condition is checked next, just as after continue.
            break;
          }
        }
      }

      // A field value that crosses the end offset leaves Position past the limit and is rejected
      // here. One example is a nested member whose prefix claims more bytes than this room has
      // left.
      if (stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static _ArenaRoom DeserializeLength(Stream stream, int length, _ArenaRoom instance)
    {
      // The length comes from the caller; for example, Position 20 and length 15 give a limit of
      // 35. The same field table as in the other two loops applies.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 10:
          {
            if(instance.blueside == null)
              instance.blueside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.blueside);
            continue;
          }
          case 18:
          {
            if(instance.redside == null)
              instance.redside = global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, instance.redside);
            continue;
          }
          case 24:
          {
            instance.state = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.startTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.isProvisional = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48:
          {
            instance.isBanPick = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 56:
          {
            instance.matchTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.matchShieldGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 72:
          {
            instance.crossState = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 80:
          {
            instance.startTransTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 88:
          {
            instance.roomGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 96:
          {
            instance.crossMatchIssue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static void Serialize(Stream stream, _ArenaRoom instance)
    {
      // A nested member is written whenever it is non-null, whatever has_blueside says.
      if (instance.blueside != null)
      {
        stream.WriteByte(10);
        // The member is written to a temporary stream first because its byte size must be known
        // before the varint length that comes ahead of the body can be written.
        using (var ms0 = new MemoryStream())
        {
          ProtobufPacket._ArenaMember.Serialize(ms0, instance.blueside);
          uint SizeBlueside = (uint)ms0.Length;
          ProtocolParser.WriteUInt32(stream, SizeBlueside);
          // GetBuffer returns the stream's internal array, which can be longer than the data, so
          // only SizeBlueside bytes are copied.
          stream.Write(ms0.GetBuffer(), 0, (int)SizeBlueside);
        }
      }

      if (instance.redside != null)
      {
        stream.WriteByte(18);
        using (var ms0 = new MemoryStream())
        {
          ProtobufPacket._ArenaMember.Serialize(ms0, instance.redside);
          uint SizeRedside = (uint)ms0.Length;
          ProtocolParser.WriteUInt32(stream, SizeRedside);
          stream.Write(ms0.GetBuffer(), 0, (int)SizeRedside);
        }
      }

      // Each scalar is written only when its has_ flag is set. A default value such as 0 that was
      // explicitly assigned is still sent, while a field never assigned or read is left out.
      if (instance.has_state)
      {
        stream.WriteByte(24);
        // An int is sign-extended to ulong, so a negative state takes ten bytes. The reading side
        // truncates it back to int.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
      }

      if (instance.has_startTime)
      {
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.startTime);
      }

      if (instance.has_isProvisional)
      {
        stream.WriteByte(40);
        ProtocolParser.WriteBool(stream, instance.isProvisional);
      }

      if (instance.has_isBanPick)
      {
        stream.WriteByte(48);
        ProtocolParser.WriteBool(stream, instance.isBanPick);
      }

      if (instance.has_matchTime)
      {
        stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.matchTime);
      }

      if (instance.has_matchShieldGuid)
      {
        stream.WriteByte(64);
        // The two unsigned 64-bit identifiers are written as they are, without a cast.
        ProtocolParser.WriteUInt64(stream, instance.matchShieldGuid);
      }

      if (instance.has_crossState)
      {
        stream.WriteByte(72);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.crossState);
      }

      if (instance.has_startTransTime)
      {
        stream.WriteByte(80);
        // A long is cast to ulong bit for bit, and the (long) cast on read restores it exactly.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.startTransTime);
      }

      if (instance.has_roomGuid)
      {
        stream.WriteByte(88);
        ProtocolParser.WriteUInt64(stream, instance.roomGuid);
      }

      if (instance.has_crossMatchIssue)
      {
        stream.WriteByte(96);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.crossMatchIssue);
      }

    }

    public static byte[] SerializeToBytes(_ArenaRoom instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, unlike GetBuffer above, so the result has exactly
        // the serialized length.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _ArenaRoom instance)
    {
      // The whole body is built first so its length can be written as the varint prefix that
      // DeserializeLengthDelimited expects.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
