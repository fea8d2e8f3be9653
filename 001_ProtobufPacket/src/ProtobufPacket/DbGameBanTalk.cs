/*
 * Two protobuf-style message classes are read from and written to binary streams through the
 * SilentOrbit ProtocolParser helpers. _DBBanChat holds four repeated fields: a list of ints, two
 * lists of longs and a list of nested _DBAQBanChat messages. Each nested entry is written with its
 * own length prefix and read back through _DBAQBanChat.DeserializeLengthDelimited. Each class has
 * three read modes that share one key-dispatch loop: read until the stream ends, read until a
 * varint length prefix is used up, or read a length the caller gives. The length-delimited writers
 * serialize to a byte array first so they can write the prefix before the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Holds its fields as lists. Each time a key occurs in the input, one element is appended, so
  /// repeated values accumulate rather than overwrite.
  /// </summary>
  [global::System.Serializable]
  public class _DBBanChat
  {
    /// <summary>
    /// Each has-flag is set only by its property setter. Adding to the list returned by the getter
    /// leaves the flag false, and Serialize ignores these flags.
    /// </summary>
    private bool m_isHave_channel = false;
    private List<int> m_channel = new List<int>();
    private bool m_isHave_beginTime = false;
    private List<long> m_beginTime = new List<long>();
    private bool m_isHave_endTime = false;
    private List<long> m_endTime = new List<long>();
    private bool m_isHave_aqBan = false;
    private List<_DBAQBanChat> m_aqBan = new List<_DBAQBanChat>();
    
    public _DBBanChat ()
    {
    }
    
    /// <summary>
    /// The stream overloads create a fresh instance and delegate to the matching fill-in overload
    /// below.
    /// </summary>
    public static _DBBanChat Deserialize (Stream stream)
    {
      _DBBanChat instance = new _DBBanChat();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBBanChat DeserializeLengthDelimited (Stream stream)
    {
      _DBBanChat instance = new _DBBanChat();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DBBanChat DeserializeLength (Stream stream, int length)
    {
      _DBBanChat instance = new _DBBanChat();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed after reading, and the whole array
    /// is read as one message with no length prefix.
    /// </summary>
    public static _DBBanChat Deserialize (byte[] buffer)
    {
      _DBBanChat instance = new _DBBanChat();
      using (var ms = new MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBBanChat Deserialize (byte[] buffer, _DBBanChat instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }
    
    /// <summary>
    /// Reads keys until ReadByte returns -1, so the message must run to the end of the stream.
    /// </summary>
    public static _DBBanChat Deserialize (Stream stream, _DBBanChat instance)
    {
      // A list is replaced only when it is null, and the replacement goes through the setter,
      // which sets its has-flag. Existing lists are appended to and never cleared, so reading into
      // a reused instance merges old and new elements.
      if(instance.channel == null)
        instance.channel = new List<int>();
      if(instance.beginTime == null)
        instance.beginTime = new List<long>();
      if(instance.endTime == null)
        instance.endTime = new List<long>();
      if(instance.aqBan == null)
        instance.aqBan = new List<_DBAQBanChat>();
      while (true)
      {
        // Every field here has a number below 16, so its key fits in one byte and is matched
        // directly. Any other key falls to the default branch, which decodes the full varint key.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
          case 8:
            // Key 8 is field 1 as a varint. The 64-bit value is truncated to int. Serialize writes
            // -1 as 0xFFFFFFFFFFFFFFFF, and this cast turns it back into -1.
            instance.channel.Add(((int) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 16:
            // Keys 16 and 24 are fields 2 and 3 as varints, with the ulong bits reinterpreted as
            // long.
            instance.beginTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 24:
            instance.endTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 34:
            // Key 34 is field 4, length-delimited. The nested reader consumes both its own length
            // prefix and its body.
            instance.aqBan.Add(_DBAQBanChat.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Unknown nonzero fields are skipped according to their wire type.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            // Only field 0 gets here, because nonzero fields continue above. Protobuf never uses
            // field 0, so the stream is misaligned.
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }
    
    public static _DBBanChat DeserializeLengthDelimited (Stream stream, _DBBanChat instance)
    {
      if(instance.channel == null)
        instance.channel = new List<int>();
      if(instance.beginTime == null)
        instance.beginTime = new List<long>();
      if(instance.endTime == null)
        instance.endTime = new List<long>();
      if(instance.aqBan == null)
        instance.aqBan = new List<_DBAQBanChat>();
      // The prefix is a varint byte count. Adding the current position gives the absolute end
      // offset, so the stream must support Position. For example, a prefix of 5 read at position
      // 10 stops reading at 15.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Running out of stream before the end offset is an error here, unlike the unbounded
        // reader, which treats end of stream as the end of the message.
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.channel.Add(((int) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 16:
            instance.beginTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 24:
            instance.endTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 34:
            instance.aqBan.Add(_DBAQBanChat.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      // A value that crosses the end offset leaves Position past it. The mismatch is caught here,
      // so reading does not go on silently.
      if (stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _DBBanChat DeserializeLength (Stream stream, int length, _DBBanChat instance)
    {
      if(instance.channel == null)
        instance.channel = new List<int>();
      if(instance.beginTime == null)
        instance.beginTime = new List<long>();
      if(instance.endTime == null)
        instance.endTime = new List<long>();
      if(instance.aqBan == null)
        instance.aqBan = new List<_DBAQBanChat>();
      // Same loop as above, but the caller supplies the byte count instead of it being read from
      // the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.channel.Add(((int) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 16:
            instance.beginTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 24:
            instance.endTime.Add(((long) ProtocolParser.ReadUInt64(stream)));
            continue;
          case 34:
            instance.aqBan.Add(_DBAQBanChat.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes each list element under its own key, in field order. A null list or an empty list
    /// writes nothing.
    /// </summary>
    public static void Serialize (Stream stream, _DBBanChat instance)
    {
      if(instance.channel != null)
      {
        foreach(var element in instance.channel)
        {
          stream.WriteByte(8);
          // Casting an int to ulong sign-extends it, so every negative value takes the ten-byte
          // varint form.
          ProtocolParser.WriteUInt64(stream, ((ulong) element));
        }
      }
      if(instance.beginTime != null)
      {
        foreach(var element in instance.beginTime)
        {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, ((ulong) element));
        }
      }
      if(instance.endTime != null)
      {
        foreach(var element in instance.endTime)
        {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, ((ulong) element));
        }
      }
      if(instance.aqBan != null)
      {
        foreach(var element in instance.aqBan)
        {
          stream.WriteByte(34);
          // Each nested message is serialized into a scratch stream first, because its length must
          // be written before its bytes.
          using (var msAqBan = new MemoryStream())
          {
          _DBAQBanChat.Serialize(msAqBan, element);
          uint length = (uint)msAqBan.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which can be longer than the data, so only
          // Length bytes are copied.
          stream.Write(msAqBan.GetBuffer(), 0, (int)length);
       }
        }
      }
    }
    
    
    /// <summary>
    /// ToArray copies just the written bytes into a new array.
    /// </summary>
    public static byte[] SerializeToBytes(_DBBanChat instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body in memory to learn its size for the prefix, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _DBBanChat instance)
    {
      byte[] buffer = _DBBanChat.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_channel
    {
      get{ return m_isHave_channel; }
    }
    
    /// <summary>
    /// The getter hands out the live list, so callers can add elements without setting has_channel.
    /// </summary>
    public List<int> channel
    {
      get { return m_channel;}
      set
      { 
        m_channel = value;
        m_isHave_channel = true;
      }
    }

    public bool has_beginTime
    {
      get{ return m_isHave_beginTime; }
    }
    
    public List<long> beginTime
    {
      get { return m_beginTime;}
      set
      { 
        m_beginTime = value;
        m_isHave_beginTime = true;
      }
    }

    public bool has_endTime
    {
      get{ return m_isHave_endTime; }
    }
    
    public List<long> endTime
    {
      get { return m_endTime;}
      set
      { 
        m_endTime = value;
        m_isHave_endTime = true;
      }
    }

    public bool has_aqBan
    {
      get{ return m_isHave_aqBan; }
    }
    
    public List<_DBAQBanChat> aqBan
    {
      get { return m_aqBan;}
      set
      { 
        m_aqBan = value;
        m_isHave_aqBan = true;
      }
    }
  }
  /// <summary>
  /// Holds single optional values. If a key repeats in the input, it overwrites the earlier value,
  /// so the last one in the stream wins.
  /// </summary>
  [global::System.Serializable]
  public class _DBAQBanChat
  {
    /// <summary>
    /// The readers assign through the setters, so these flags record which fields were present on
    /// input. They also decide which scalars Serialize emits.
    /// </summary>
    private bool m_isHave_channel = false;
    private int m_channel;
    private bool m_isHave_beginTime = false;
    private long m_beginTime;
    private bool m_isHave_endTime = false;
    private long m_endTime;
    private bool m_isHave_reason = false;
    private string m_reason;
    
    public _DBAQBanChat ()
    {
    }
    
    public static _DBAQBanChat Deserialize (Stream stream)
    {
      _DBAQBanChat instance = new _DBAQBanChat();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBAQBanChat DeserializeLengthDelimited (Stream stream)
    {
      _DBAQBanChat instance = new _DBAQBanChat();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DBAQBanChat DeserializeLength (Stream stream, int length)
    {
      _DBAQBanChat instance = new _DBAQBanChat();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _DBAQBanChat Deserialize (byte[] buffer)
    {
      _DBAQBanChat instance = new _DBAQBanChat();
      using (var ms = new MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBAQBanChat Deserialize (byte[] buffer, _DBAQBanChat instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }
    
    /// <summary>
    /// There are no lists to prepare here, so fields missing from the input keep their earlier
    /// values and flags.
    /// </summary>
    public static _DBAQBanChat Deserialize (Stream stream, _DBAQBanChat instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
          case 8:
            // The int is truncated from 64 bits, matching the sign-extended form Serialize writes.
            instance.channel = ((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.beginTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.endTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            // Key 34 is field 4, read as a length-prefixed UTF-8 string.
            instance.reason = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }
    
    /// <summary>
    /// _DBBanChat calls this for each nested entry. The end-offset check stops one entry from
    /// consuming the bytes of the next.
    /// </summary>
    public static _DBAQBanChat DeserializeLengthDelimited (Stream stream, _DBAQBanChat instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.channel = ((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.beginTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.endTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.reason = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      if (stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Gives the same results as the prefixed reader, but trusts the length the caller passes in.
    /// </summary>
    public static _DBAQBanChat DeserializeLength (Stream stream, int length, _DBAQBanChat instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.channel = ((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.beginTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.endTime = ((long) ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            instance.reason = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// A scalar is written only when its flag is set. An unset field is omitted even if its value
    /// is 0, while a field explicitly set to 0 is written.
    /// </summary>
    public static void Serialize (Stream stream, _DBAQBanChat instance)
    {
      if(instance.has_channel)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, ((ulong) instance.channel));
      }
      if(instance.has_beginTime)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, ((ulong) instance.beginTime));
      }
      if(instance.has_endTime)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, ((ulong) instance.endTime));
      }
      // reason is gated on null rather than on its flag, so setting it to null omits it even
      // though has_reason is true.
      if (instance.reason != null)
      {
        stream.WriteByte(34);
        // The string goes out as UTF-8 bytes through WriteBytes, which ReadString reads on the way
        // back in.
        ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.reason));
      }
    }
    
    
    public static byte[] SerializeToBytes(_DBAQBanChat instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, _DBAQBanChat instance)
    {
      byte[] buffer = _DBAQBanChat.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reports whether the setter ran, not whether the value differs from its default.
    /// </summary>
    public bool has_channel
    {
      get{ return m_isHave_channel; }
    }
    
    public int channel
    {
      get { return m_channel;}
      set
      { 
        m_channel = value;
        m_isHave_channel = true;
      }
    }

    public bool has_beginTime
    {
      get{ return m_isHave_beginTime; }
    }
    
    public long beginTime
    {
      get { return m_beginTime;}
      set
      { 
        m_beginTime = value;
        m_isHave_beginTime = true;
      }
    }

    public bool has_endTime
    {
      get{ return m_isHave_endTime; }
    }
    
    public long endTime
    {
      get { return m_endTime;}
      set
      { 
        m_endTime = value;
        m_isHave_endTime = true;
      }
    }

    public bool has_reason
    {
      get{ return m_isHave_reason; }
    }
    
    public string reason
    {
      get { return m_reason;}
      set
      { 
        m_reason = value;
        m_isHave_reason = true;
      }
    }
  }
}
