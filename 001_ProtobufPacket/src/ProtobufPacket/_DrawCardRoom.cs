/*
 * Reads and writes a room record in the protocol buffers wire format, with nine numbered fields:
 * eight integers sent as varints and a repeated list of _DrawCardMember messages sent
 * length-delimited. The static Deserialize overloads all lead into three stream readers that
 * differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length. Each reader assigns through the public setters, so every field it sees also
 * gets its has_ flag set. Serialize later writes only the integer fields whose flags are set.
 * SerializeLengthDelimited pairs with DeserializeLengthDelimited by putting the body's byte count
 * in front.
 */
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
    public class _DrawCardRoom
  {
    /// <summary>
    /// Each m_isHave_ flag records whether its value was ever assigned through the property setter,
    /// and nothing here clears it. Serialize skips an integer field whose flag is false, so an
    /// unset field and one set to 0 produce different bytes.
    /// </summary>
    private bool m_isHave_RoomId = false;
    private int m_RoomId = default(int);
    private bool m_isHave_RoomType = false;
    private int m_RoomType = default(int);
    private bool m_isHave_MemberList = false;
    /// <summary>
    /// Starts as an empty list rather than null, so a fresh instance can take members at once.
    /// Replacing it through the setter marks has_MemberList, but adding to this list does not.
    /// </summary>
    private global::System.Collections.Generic.List<_DrawCardMember> m_MemberList = new global::System.Collections.Generic.List<_DrawCardMember>();
    private bool m_isHave_Status = false;
    private int m_Status = default(int);
    private bool m_isHave_ReportCount = false;
    private int m_ReportCount = default(int);
    private bool m_isHave_EnterType = false;
    private int m_EnterType = default(int);
    private bool m_isHave_StartTime = false;
    private int m_StartTime = default(int);
    private bool m_isHave_ConfirmCount = false;
    private int m_ConfirmCount = default(int);
    private bool m_isHave_DrawTime = false;
    private int m_DrawTime = default(int);

    public static _DrawCardRoom Deserialize(global::System.IO.Stream stream)
    {
      _DrawCardRoom instance = new _DrawCardRoom();
      _DrawCardRoom.Deserialize(stream, instance);
      return instance;
    }

    public static _DrawCardRoom DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DrawCardRoom instance = new _DrawCardRoom();
      _DrawCardRoom.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DrawCardRoom DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DrawCardRoom instance = new _DrawCardRoom();
      _DrawCardRoom.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Reads the whole array as one message; the MemoryStream ends where the array ends, and that
    /// end is what stops the reader.
    /// </summary>
    public static _DrawCardRoom Deserialize(byte[] buffer)
    {
      _DrawCardRoom instance = new _DrawCardRoom();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        _DrawCardRoom.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance rather than a new one: integer fields present in the bytes
    /// are overwritten, and members are appended to the existing MemberList.
    /// </summary>
    public static _DrawCardRoom Deserialize(byte[] buffer, _DrawCardRoom instance)
    {
      using (global::System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        _DrawCardRoom.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes bytes until the stream reports end (-1), so the message must fill the rest of the
    /// stream; any bytes after it would be read as more fields.
    /// </summary>
    public static _DrawCardRoom Deserialize(global::System.IO.Stream stream, _DrawCardRoom instance)
    {
      // Assigning a new list here goes through the setter, so has_MemberList becomes true only
      // when the list was null.
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_DrawCardMember>();
      while (true)
      {
        int num = stream.ReadByte();
        // Each case label is a whole protobuf tag byte, field number times 8 plus wire type: 8 is
        // field 1 as a varint, 26 is field 3 length-delimited (3*8+2), and 72 is field 9 as a
        // varint. Tags of 128 or more span several bytes and fall to the default branch.
        switch (num)
        {
            case -1:
              return instance;
            case 8:
              // The varint is read as 64 bits and truncated to int. A negative value that
              // Serialize wrote as a sign-extended ulong, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
              // back as -1 after the cast. If a field appears twice, the later value wins.
              instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              // Each occurrence of tag 26 holds one member with its own length prefix and is
              // appended, so the list keeps wire order.
              instance.MemberList.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
              continue;
            case 32:
              instance.Status = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.ReportCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 64:
              instance.ConfirmCount = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 72:
              instance.DrawTime = (int)ProtocolParser.ReadUInt64(stream);
              continue;
          default:
            // Decodes the full key starting from the byte already read, then skips the field's
            // payload by its wire type, so fields not listed above are passed over without being
            // stored.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            // Field number 0 is not valid in protobuf, so reaching it means the reader is out of
            // step with the encoding.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static _DrawCardRoom DeserializeLengthDelimited(global::System.IO.Stream stream, _DrawCardRoom instance)
    {
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_DrawCardMember>();
      // The length prefix is read first, so the limit is counted from the position just after it.
      // For example, a prefix of 20 whose read ends at position 5 gives a limit of 25. The stream
      // must support Position.
      long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position < limit)
        {
          int num = stream.ReadByte();
          switch (num)
          {
            case -1:
              // Running out of bytes before the limit means the prefix promised more than the
              // stream holds, which is an error here rather than a normal end.
              throw new global::System.IO.EndOfStreamException();
            default:
              switch (num)
              {
                case 8:
                  instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 16:
                  instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 26:
                  instance.MemberList.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
                  continue;
                case 32:
                  instance.Status = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 40:
                  instance.ReportCount = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 48:
                  instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 56:
                  instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 64:
                  instance.ConfirmCount = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 72:
                  instance.DrawTime = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                default:
                  Key key = ProtocolParser.ReadKey((byte) num, stream);
                  if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
              }
          }
        }
        else
          break;
      }
      // A field whose payload starts before the limit but runs past it leaves Position beyond the
      // limit. This check turns that into an error instead of returning a message read across its
      // boundary.
      if ((long) stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _DrawCardRoom DeserializeLength(global::System.IO.Stream stream, int length, _DrawCardRoom instance)
    {
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_DrawCardMember>();
      // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte count,
      // so no prefix is read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position < limit)
        {
          int num = stream.ReadByte();
          switch (num)
          {
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
              switch (num)
              {
                case 8:
                  instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 16:
                  instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 26:
                  instance.MemberList.Add(_DrawCardMember.DeserializeLengthDelimited(stream));
                  continue;
                case 32:
                  instance.Status = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 40:
                  instance.ReportCount = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 48:
                  instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 56:
                  instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 64:
                  instance.ConfirmCount = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                case 72:
                  instance.DrawTime = (int)ProtocolParser.ReadUInt64(stream);
                  continue;
                default:
                  Key key = ProtocolParser.ReadKey((byte) num, stream);
                  if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
              }
          }
        }
        else
          break;
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Each integer goes out as a tag byte plus a
    /// varint, cast to ulong, so a negative int becomes a ten-byte varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DrawCardRoom instance)
    {
      if (instance.has_RoomId)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomId);
      }
      if (instance.has_RoomType)
      {
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomType);
      }
      // Members are written whenever the list is non-null, regardless of has_MemberList; an empty
      // list writes nothing.
      if (instance.MemberList != null)
      {
        foreach (_DrawCardMember instancex in instance.MemberList)
        {
          stream.WriteByte((byte) 26);
          // Each member is first serialized into a scratch stream because its length prefix must
          // be written before its bytes.
          using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
          {
            _DrawCardMember.Serialize(memoryStream, instancex);
            uint num = (uint) memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, num);
            // GetBuffer returns the stream's backing array, which can be longer than the data, so
            // only the first num bytes are copied.
            stream.Write(memoryStream.GetBuffer(), 0, (int) num);
          }
        }
      }
      if (instance.has_Status)
      {
        stream.WriteByte((byte) 32);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Status);
      }
      if (instance.has_ReportCount)
      {
        stream.WriteByte((byte) 40);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.ReportCount);
      }
      if (instance.has_EnterType)
      {
        stream.WriteByte((byte) 48);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.EnterType);
      }
      if (instance.has_StartTime)
      {
        stream.WriteByte((byte) 56);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.StartTime);
      }
      if (instance.has_ConfirmCount)
      {
        stream.WriteByte((byte) 64);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.ConfirmCount);
      }
      if (instance.has_DrawTime)
      {
        stream.WriteByte((byte) 72);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.DrawTime);
      }
    }

    public static byte[] SerializeToBytes(_DrawCardRoom instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        _DrawCardRoom.Serialize(ms, instance);
        // ToArray returns a copy trimmed to the bytes written.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DrawCardRoom instance)
    {
      // The body is built in full first so that its exact length is known for the prefix, which
      // DeserializeLengthDelimited reads back.
      byte[] buffer = _DrawCardRoom.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_RoomId
    {
      get
      {
        return this.m_isHave_RoomId;
      }
    }
          
    /// <summary>
    /// The setter marks the field present on every assignment, even for 0, so assigning the default
    /// still makes Serialize emit it.
    /// </summary>
    public int RoomId
    {
      get
      {
        return this.m_RoomId;
      }
      set
      {
        this.m_RoomId = value;
        this.m_isHave_RoomId = true;
      }
    }

    public bool has_RoomType
    {
      get
      {
        return this.m_isHave_RoomType;
      }
    }
          
    public int RoomType
    {
      get
      {
        return this.m_RoomType;
      }
      set
      {
        this.m_RoomType = value;
        this.m_isHave_RoomType = true;
      }
    }

    public bool has_MemberList
    {
      get
      {
        return this.m_isHave_MemberList;
      }
    }
          
    /// <summary>
    /// Assigning null here marks the list present but makes Serialize skip it; the deserializers
    /// replace a null list before adding to it.
    /// </summary>
    public global::System.Collections.Generic.List<_DrawCardMember> MemberList
    {
      get
      {
        return this.m_MemberList;
      }
      set
      {
        this.m_MemberList = value;
        this.m_isHave_MemberList = true;
      }
    }

    public bool has_Status
    {
      get
      {
        return this.m_isHave_Status;
      }
    }
          
    public int Status
    {
      get
      {
        return this.m_Status;
      }
      set
      {
        this.m_Status = value;
        this.m_isHave_Status = true;
      }
    }

    public bool has_ReportCount
    {
      get
      {
        return this.m_isHave_ReportCount;
      }
    }
          
    public int ReportCount
    {
      get
      {
        return this.m_ReportCount;
      }
      set
      {
        this.m_ReportCount = value;
        this.m_isHave_ReportCount = true;
      }
    }

    public bool has_EnterType
    {
      get
      {
        return this.m_isHave_EnterType;
      }
    }
          
    public int EnterType
    {
      get
      {
        return this.m_EnterType;
      }
      set
      {
        this.m_EnterType = value;
        this.m_isHave_EnterType = true;
      }
    }

    public bool has_StartTime
    {
      get
      {
        return this.m_isHave_StartTime;
      }
    }
          
    public int StartTime
    {
      get
      {
        return this.m_StartTime;
      }
      set
      {
        this.m_StartTime = value;
        this.m_isHave_StartTime = true;
      }
    }

    public bool has_ConfirmCount
    {
      get
      {
        return this.m_isHave_ConfirmCount;
      }
    }
          
    public int ConfirmCount
    {
      get
      {
        return this.m_ConfirmCount;
      }
      set
      {
        this.m_ConfirmCount = value;
        this.m_isHave_ConfirmCount = true;
      }
    }

    public bool has_DrawTime
    {
      get
      {
        return this.m_isHave_DrawTime;
      }
    }
          
    public int DrawTime
    {
      get
      {
        return this.m_DrawTime;
      }
      set
      {
        this.m_DrawTime = value;
        this.m_isHave_DrawTime = true;
      }
    }
  }
}
