/*
 * Encodes and decodes four protobuf messages by hand, using the SilentOrbit ProtocolParser helpers
 * for varints, strings and keys. _TitleData is one message, GC_SYNC_TITLES holds a list of nested
 * _TitleData entries, and CG_PUT_TITLE_ON and CG_PUT_TITLE_OFF share one three-field layout. Every
 * Deserialize overload ends in one of three loops: read until the stream ends, read a varint
 * length prefix and then that many bytes, or read a length the caller gives. Serialize writes each
 * present field as a one-byte tag followed by its value, and the byte-array and length-delimited
 * variants wrap it. Property setters record presence in paired flags, which the has_ properties
 * expose.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket
{
  /// <summary>
  /// Holds four fields on the wire: field 1 titleId and field 2 endTime as varints, field 3 heroIds
  /// as repeated varints, and field 4 name as a length-delimited string. GC_SYNC_TITLES nests these
  /// as its field 1 entries.
  /// </summary>
  [global::System.Serializable]
  public class _TitleData
  {
    /// <summary>
    /// Each m_isHave_ flag starts false and turns true only when the matching property setter runs,
    /// including when a deserializer assigns a decoded value; nothing here sets it back to false.
    /// </summary>
    private bool m_isHave_titleId = false;
    private int m_titleId;
    private bool m_isHave_endTime = false;
    private long m_endTime;
    private bool m_isHave_heroIds = false;
    /// <summary>
    /// Starts as an empty list, so a fresh instance has a non-null heroIds while has_heroIds is
    /// still false; the deserializers add into this same list.
    /// </summary>
    private List<int> m_heroIds = new List<int>();
    private bool m_isHave_name = false;
    private string m_name;

    public _TitleData()
    {
    }

    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold this message
    /// alone; any bytes after it would be parsed as more fields.
    /// </summary>
    public static global::ProtobufPacket._TitleData Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket._TitleData instance = new global::ProtobufPacket._TitleData();
      global::ProtobufPacket._TitleData.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count first and then exactly that many bytes of fields; this is the
    /// form SerializeLengthDelimited writes and the form GC_SYNC_TITLES uses for each nested entry.
    /// </summary>
    public static global::ProtobufPacket._TitleData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket._TitleData instance = new global::ProtobufPacket._TitleData();
      global::ProtobufPacket._TitleData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Works like DeserializeLengthDelimited, but the caller supplies the byte count instead of it
    /// being read from the stream.
    /// </summary>
    public static global::ProtobufPacket._TitleData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket._TitleData instance = new global::ProtobufPacket._TitleData();
      global::ProtobufPacket._TitleData.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream so the whole array is treated as one message; an empty
    /// array yields an instance with no fields set.
    /// </summary>
    public static global::ProtobufPacket._TitleData Deserialize(byte[] buffer)
    {
      global::ProtobufPacket._TitleData instance = new global::ProtobufPacket._TitleData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket._TitleData.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, so fields absent from the buffer keep whatever values the
    /// instance already had, and hero ids are appended to its existing list.
    /// </summary>
    public static global::ProtobufPacket._TitleData Deserialize(byte[] buffer, global::ProtobufPacket._TitleData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket._TitleData.Deserialize(ms, instance);
      }
      return instance;
    }

    public static global::ProtobufPacket._TitleData Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._TitleData instance)
    {
      // Assigning through the property sets has_heroIds, but that happens only when the list is
      // null; the default list is reused, and has_heroIds stays false while ids are added to it.
      if (instance.heroIds == null)
        instance.heroIds = new List<int>();
      while (true)
      {
        // Each loop pass starts at a tag. For the fields and wire types used here, the tag fits in
        // one byte, which is why the switch compares single bytes.
        int num = stream.ReadByte();
        // A -1 here means the stream ended at a field boundary, so the loop stops and returns what
        // it has decoded.
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). The 64-bit varint is cut to its
          // low 32 bits, so a negative titleId that Serialize wrote as a ten-byte varint comes
          // back as the same negative int.
          case 8:
            instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 16 is field 2 as a varint. Casting ulong to long keeps all 64 bits, so negative
          // endTime values round-trip unchanged.
          case 16:
            instance.endTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 24 is field 3 as a varint. Each occurrence appends one id, so ids keep their wire
          // order and duplicates are kept.
          case 24:
            instance.heroIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Tag 34 is field 4 with length-delimited wire type (4 << 3 | 2). If field 4 appears
          // twice, the later value overwrites name.
          case 34:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Any other byte is parsed as the start of a full key, so multi-byte tags and unknown
            // fields still get through. ReadKey is given the byte already consumed and reads any
            // further varint bytes itself.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            // Field number 0 is not allowed in protobuf. Getting it means the reader is out of
            // step with the data, and going on would misread everything after it.
            if ((int)field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Skips the value according to the key's wire type, so an unknown field does not stop
            // the rest of the message from being parsed.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket._TitleData DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._TitleData instance)
    {
      if (instance.heroIds == null)
        instance.heroIds = new List<int>();
      // The length prefix counts from the position just after it, so end = length + position is
      // the first byte past this message. Reading Position needs a stream that supports it, such
      // as MemoryStream.
      long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long num1 = num + position;
      while (true)
      {
        // Reading goes on only while strictly before the end; a message with prefix 0 goes
        // straight to the else branch and returns the instance untouched.
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          // Here end of stream is an error, because the prefix promised more bytes than the stream
          // holds.
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.endTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.heroIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            case 34:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          // A field whose value runs across the end leaves Position beyond it. Example: end = 13
          // and a tag byte is read at 10; a three-byte varint then leaves Position at 14, and this
          // throws.
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket._TitleData DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._TitleData instance)
    {
      if (instance.heroIds == null)
        instance.heroIds = new List<int>();
      // length is widened to long before adding, which avoids int overflow. A negative length puts
      // end before Position, so the loop goes straight to the check below, which throws.
      long num1 = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          // End of stream before the caller's length is reached means the length was larger than
          // the data left.
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.endTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.heroIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            case 34:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in field-number order, each as its one-byte tag followed by its value. titleId
    /// and endTime are written only when their presence flags are set, so an assigned 0 is still
    /// written while an unassigned field is left out. instance must not be null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._TitleData instance)
    {
      if (instance.has_titleId)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.titleId);
      }
      if (instance.has_endTime)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
      }
      // Each id is written as its own tag 24 entry rather than as one packed block, which matches
      // what the deserializers read. An empty list writes nothing.
      if (instance.heroIds != null)
      {
        foreach (int heroId in instance.heroIds)
        {
          stream.WriteByte((byte)24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)heroId);
        }
      }
      // name is checked for null rather than through has_name, so an empty string still writes tag
      // 34 with a zero length. The early return works only because name is written last; a field
      // added after it would need to go above this check.
      if (instance.name == null)
        return;
      stream.WriteByte((byte)34);
      // The string is encoded as UTF-8 bytes and written with a length prefix, since tag 34
      // declares a length-delimited value.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and copies out exactly the written bytes with
    /// ToArray. Example: with only titleId = 5 set, the result is the two bytes 08 05.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket._TitleData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket._TitleData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the serialized bytes with their count as a varint, producing the form
    /// DeserializeLengthDelimited reads. With only titleId = 5 set, the output is 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._TitleData instance)
    {
      byte[] buffer = global::ProtobufPacket._TitleData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True once titleId has been assigned, even to 0; Serialize uses it to decide whether to write
    /// field 1.
    /// </summary>
    public bool has_titleId
    {
      get
      {
        return this.m_isHave_titleId;
      }
    }

    public int titleId
    {
      get
      {
        return this.m_titleId;
      }
      set
      {
        this.m_titleId = value;
        this.m_isHave_titleId = true;
      }
    }

    public bool has_endTime
    {
      get
      {
        return this.m_isHave_endTime;
      }
    }

    /// <summary>
    /// A long stored as a varint; any value, negatives included, round-trips through Serialize and
    /// the deserializers.
    /// </summary>
    public long endTime
    {
      get
      {
        return this.m_endTime;
      }
      set
      {
        this.m_endTime = value;
        this.m_isHave_endTime = true;
      }
    }

    /// <summary>
    /// Reports only whether the heroIds property was assigned. Adding to the list does not change
    /// it, and Serialize does not read it; it writes whatever the list holds.
    /// </summary>
    public bool has_heroIds
    {
      get
      {
        return this.m_isHave_heroIds;
      }
    }

    public List<int> heroIds
    {
      get
      {
        return this.m_heroIds;
      }
      // Assigning null is allowed: Serialize then writes no ids, and each deserializer replaces
      // the null with a new list before adding.
      set
      {
        this.m_heroIds = value;
        this.m_isHave_heroIds = true;
      }
    }

    /// <summary>
    /// Serialize does not read this flag; it checks name for null instead. Assigning null still
    /// sets the flag.
    /// </summary>
    public bool has_name
    {
      get
      {
        return this.m_isHave_name;
      }
    }

    /// <summary>
    /// Setting name also sets has_name; the deserializers store the decoded field 4 string through
    /// this setter.
    /// </summary>
    public string name
    {
      get
      {
        return this.m_name;
      }
      set
      {
        this.m_name = value;
        this.m_isHave_name = true;
      }
    }
  }

  /// <summary>
  /// Wraps a single repeated field 1 whose entries are _TitleData messages, each stored on the wire
  /// as a length-prefixed block.
  /// </summary>
  [global::System.Serializable]
  public class GC_SYNC_TITLES
  {
    private bool m_isHave_titles = false;
    /// <summary>
    /// Starts empty and non-null; the deserializers append decoded entries to it.
    /// </summary>
    private List<_TitleData> m_titles = new List<_TitleData>();

    public GC_SYNC_TITLES()
    {
    }

    /// <summary>
    /// Reads tags until the stream ends. Each entry carries its own length prefix, so every entry
    /// is bounded even though the outer message is not.
    /// </summary>
    public static global::ProtobufPacket.GC_SYNC_TITLES Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_SYNC_TITLES instance = new global::ProtobufPacket.GC_SYNC_TITLES();
      global::ProtobufPacket.GC_SYNC_TITLES.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_SYNC_TITLES instance = new global::ProtobufPacket.GC_SYNC_TITLES();
      global::ProtobufPacket.GC_SYNC_TITLES.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.GC_SYNC_TITLES instance = new global::ProtobufPacket.GC_SYNC_TITLES();
      global::ProtobufPacket.GC_SYNC_TITLES.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.GC_SYNC_TITLES instance = new global::ProtobufPacket.GC_SYNC_TITLES();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.GC_SYNC_TITLES.Deserialize(ms, instance);
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES Deserialize(byte[] buffer, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.GC_SYNC_TITLES.Deserialize(ms, instance);
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      if (instance.titles == null)
        instance.titles = new List<global::ProtobufPacket._TitleData>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 with length-delimited wire type (1 << 3 | 2). The nested reader
          // consumes the varint length and exactly that many bytes, leaving the stream at the next
          // outer tag; a bad inner length throws from inside it.
          case 10:
            instance.titles.Add(global::ProtobufPacket._TitleData.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if ((int)field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      if (instance.titles == null)
        instance.titles = new List<global::ProtobufPacket._TitleData>();
      // The outer prefix sets end, and every nested entry must finish at or before it, or the
      // check below throws.
      long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long num1 = num + position;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 10:
              instance.titles.Add(global::ProtobufPacket._TitleData.DeserializeLengthDelimited(stream));
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_SYNC_TITLES DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      if (instance.titles == null)
        instance.titles = new List<global::ProtobufPacket._TitleData>();
      // The caller's length bounds the whole list, while each nested entry reads its own length
      // inside it.
      long num1 = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 10:
              instance.titles.Add(global::ProtobufPacket._TitleData.DeserializeLengthDelimited(stream));
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes nothing for a null or empty list, so such an instance serializes to zero bytes;
    /// has_titles is not read here.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      if (instance.titles == null)
        return;
      foreach (_TitleData title in instance.titles)
      {
        stream.WriteByte((byte)10);
        // Each entry is serialized into its own MemoryStream first, because its byte count has to
        // be written before its bytes.
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._TitleData.Serialize(ms, title);
          uint num = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
          // GetBuffer returns the stream's internal array, which can be longer than the data, so
          // only the first num bytes are written. Example: an entry with only titleId = 5 emits 0A
          // 02 08 05.
          stream.Write(ms.GetBuffer(), 0, (int)num);
        }
      }
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.GC_SYNC_TITLES.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole list to a byte array first, so that the total byte count, including
    /// each entry's tag and prefix, can be written in front of it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_SYNC_TITLES instance)
    {
      byte[] buffer = global::ProtobufPacket.GC_SYNC_TITLES.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Set only when titles is assigned, including when a deserializer replaces a null list;
    /// appending entries leaves it unchanged.
    /// </summary>
    public bool has_titles
    {
      get
      {
        return this.m_isHave_titles;
      }
    }

    public List<global::ProtobufPacket._TitleData> titles
    {
      get
      {
        return this.m_titles;
      }
      set
      {
        this.m_titles = value;
        this.m_isHave_titles = true;
      }
    }
  }

  /// <summary>
  /// Carries three fields: field 1 titleId and field 2 heroId as varints, and field 3 name as a
  /// length-delimited string. There is no list, so the deserializers need no list setup.
  /// </summary>
  [global::System.Serializable]
  public class CG_PUT_TITLE_ON
  {
    private bool m_isHave_titleId = false;
    private int m_titleId;
    private bool m_isHave_heroId = false;
    private int m_heroId;
    private bool m_isHave_name = false;
    private string m_name;

    public CG_PUT_TITLE_ON()
    {
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must contain only this message.
    /// </summary>
    public static global::ProtobufPacket.CG_PUT_TITLE_ON Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_PUT_TITLE_ON instance = new global::ProtobufPacket.CG_PUT_TITLE_ON();
      global::ProtobufPacket.CG_PUT_TITLE_ON.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_PUT_TITLE_ON instance = new global::ProtobufPacket.CG_PUT_TITLE_ON();
      global::ProtobufPacket.CG_PUT_TITLE_ON.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_PUT_TITLE_ON instance = new global::ProtobufPacket.CG_PUT_TITLE_ON();
      global::ProtobufPacket.CG_PUT_TITLE_ON.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_PUT_TITLE_ON instance = new global::ProtobufPacket.CG_PUT_TITLE_ON();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.CG_PUT_TITLE_ON.Deserialize(ms, instance);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON Deserialize(byte[] buffer, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.CG_PUT_TITLE_ON.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fields absent from the stream leave the instance as it was, so has_titleId or has_heroId may
    /// already be true from earlier assignments.
    /// </summary>
    public static global::ProtobufPacket.CG_PUT_TITLE_ON Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Tag 16 is field 2 as a varint; heroId is cut to its low 32 bits, the same way as
            // titleId.
            instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 26 is field 3 with length-delimited wire type (3 << 3 | 2). name is field 3 here,
          // not field 4 as in _TitleData, so the two messages use different tags for it.
          case 26:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if ((int)field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      // The varint prefix gives the message size; end is the position just past the prefix plus
      // that size.
      long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long num1 = num + position;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          // Position past end means the last field's value crossed the declared size.
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_ON DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      // length is widened to long before adding; a zero length returns the instance unchanged.
      long num1 = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    /// <summary>
    /// titleId and heroId are written only if their flags are set, while name is written whenever
    /// it is non-null. A fresh instance with nothing assigned serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      if (instance.has_titleId)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.titleId);
      }
      if (instance.has_heroId)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
      }
      // This early return relies on name being the last field written.
      if (instance.name == null)
        return;
      stream.WriteByte((byte)26);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_PUT_TITLE_ON.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Produces a varint byte count followed by the message bytes. With titleId = 2 and heroId = 7
    /// set, the output is 04 08 02 10 07.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_ON instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_PUT_TITLE_ON.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_titleId
    {
      get
      {
        return this.m_isHave_titleId;
      }
    }

    public int titleId
    {
      get
      {
        return this.m_titleId;
      }
      set
      {
        this.m_titleId = value;
        this.m_isHave_titleId = true;
      }
    }

    public bool has_heroId
    {
      get
      {
        return this.m_isHave_heroId;
      }
    }

    /// <summary>
    /// Any int is accepted; negative values are written as ten-byte varints because Serialize
    /// sign-extends them to ulong.
    /// </summary>
    public int heroId
    {
      get
      {
        return this.m_heroId;
      }
      set
      {
        this.m_heroId = value;
        this.m_isHave_heroId = true;
      }
    }

    public bool has_name
    {
      get
      {
        return this.m_isHave_name;
      }
    }

    public string name
    {
      get
      {
        return this.m_name;
      }
      set
      {
        this.m_name = value;
        this.m_isHave_name = true;
      }
    }
  }

  /// <summary>
  /// Has the same field numbers, tags and types as CG_PUT_TITLE_ON, so bytes of one decode as the
  /// other; only the class chosen by the caller tells them apart.
  /// </summary>
  [global::System.Serializable]
  public class CG_PUT_TITLE_OFF
  {
    private bool m_isHave_titleId = false;
    private int m_titleId;
    private bool m_isHave_heroId = false;
    private int m_heroId;
    private bool m_isHave_name = false;
    private string m_name;

    public CG_PUT_TITLE_OFF()
    {
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_PUT_TITLE_OFF instance = new global::ProtobufPacket.CG_PUT_TITLE_OFF();
      global::ProtobufPacket.CG_PUT_TITLE_OFF.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_PUT_TITLE_OFF instance = new global::ProtobufPacket.CG_PUT_TITLE_OFF();
      global::ProtobufPacket.CG_PUT_TITLE_OFF.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_PUT_TITLE_OFF instance = new global::ProtobufPacket.CG_PUT_TITLE_OFF();
      global::ProtobufPacket.CG_PUT_TITLE_OFF.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_PUT_TITLE_OFF instance = new global::ProtobufPacket.CG_PUT_TITLE_OFF();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.CG_PUT_TITLE_OFF.Deserialize(ms, instance);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF Deserialize(byte[] buffer, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        global::ProtobufPacket.CG_PUT_TITLE_OFF.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Tags 8, 16 and 26 map to titleId, heroId and name; any other tag is skipped by its wire type
    /// after the field 0 check.
    /// </summary>
    public static global::ProtobufPacket.CG_PUT_TITLE_OFF Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if ((int)field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      // Reads a size prefix, then does a bounded read that ends with the same overrun check as the
      // other messages.
      long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long num1 = num + position;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_PUT_TITLE_OFF DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      // The end is the current position plus the caller's length, and reading stops there.
      long num1 = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
              uint field = key.Field;
              if ((int)field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if (stream.Position != num1)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Fields are written in order 1, 2, 3, while the deserializers accept any order because each
    /// tag is handled on its own.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      if (instance.has_titleId)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.titleId);
      }
      if (instance.has_heroId)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
      }
      // Returning here skips only field 3, which is the last one, so nothing after it is lost.
      if (instance.name == null)
        return;
      stream.WriteByte((byte)26);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_PUT_TITLE_OFF.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the length-delimited form that DeserializeLengthDelimited on this class reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_PUT_TITLE_OFF instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_PUT_TITLE_OFF.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_titleId
    {
      get
      {
        return this.m_isHave_titleId;
      }
    }

    public int titleId
    {
      get
      {
        return this.m_titleId;
      }
      set
      {
        this.m_titleId = value;
        this.m_isHave_titleId = true;
      }
    }

    public bool has_heroId
    {
      get
      {
        return this.m_isHave_heroId;
      }
    }

    public int heroId
    {
      get
      {
        return this.m_heroId;
      }
      set
      {
        this.m_heroId = value;
        this.m_isHave_heroId = true;
      }
    }

    public bool has_name
    {
      get
      {
        return this.m_isHave_name;
      }
    }

    /// <summary>
    /// The setter sets has_name even for null; in that case Serialize writes no field 3.
    /// </summary>
    public string name
    {
      get
      {
        return this.m_name;
      }
      set
      {
        this.m_name = value;
        this.m_isHave_name = true;
      }
    }
  }
}
