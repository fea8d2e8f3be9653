/*
 * Reads and writes a drop-list message in the protocol buffers wire format: a nested _DROP_LIST,
 * two integer channel numbers and an optional text. Three read paths share one field switch and
 * differ only in where they stop. Deserialize runs to the end of the stream,
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes the
 * count from the caller. Serialize writes the fields in field-number order, and SerializeToBytes
 * and SerializeLengthDelimited wrap it; the latter adds the same length prefix that
 * DeserializeLengthDelimited expects. Each property setter also raises its has_ flag, so a field
 * counts as present once it has been assigned, whatever the value.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
[Serializable]
public class GC_DROP_LIST {
    
    // dropchannel values that the client tells apart by name (the numbers of Games.GlobeDefine.DROP_CHANNEL)
    public enum LIST_CHANNEL_TYPE
    {
        LIST_CHANNEL_ACTIVITY_STORYLINE = 40,
    }

    public GC_DROP_LIST() {
    }
  /// <summary>
  /// Reads until the stream reports its end, so the stream must hold this one message alone; use
  /// the length-delimited form when more data follows it.
  /// </summary>
  public static GC_DROP_LIST Deserialize(Stream stream) {
  GC_DROP_LIST instance = new GC_DROP_LIST();
        Deserialize(stream, instance);
        return instance;
  }

  public static GC_DROP_LIST DeserializeLengthDelimited(Stream stream) {
  GC_DROP_LIST instance = new GC_DROP_LIST();
        DeserializeLengthDelimited(stream, instance);
        return instance;
  }

  public static GC_DROP_LIST DeserializeLength(Stream stream, int length) {
  GC_DROP_LIST instance = new GC_DROP_LIST();
        DeserializeLength(stream, length, instance);
        return instance;
  }

  /// <summary>
  /// The whole array is taken as one message, since the MemoryStream ends where the array ends.
  /// </summary>
  public static GC_DROP_LIST Deserialize(byte[] buffer) {
    GC_DROP_LIST instance = new GC_DROP_LIST();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Fills the given instance instead of a new one: fields found in the buffer overwrite, and a
  /// drop already set is merged into rather than replaced.
  /// </summary>
  public static GC_DROP_LIST Deserialize(byte[] buffer, GC_DROP_LIST instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
         public static GC_DROP_LIST Deserialize(Stream stream, GC_DROP_LIST instance) {
    while (true)
    {
      // A key below 128 fits in one byte, so the switch can compare the raw byte; longer keys fall
      // through to ReadKey below.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      
      switch (keyByte)
      {
        // A protobuf key is the field number shifted left three bits OR'd with the wire type, so
        // 10 = (1 << 3) | 2 is field 1, length-delimited.
        case 10:
        // An existing drop is merged into, so if field 1 appears twice the two copies combine into
        // one object instead of the last one winning.
        if(instance.drop == null)
          instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
        else
          _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
        continue;
        // Key 16 is field 2 as a varint; the 64-bit value is cut to int, so a negative written
        // sign-extended, such as 0xFFFFFFFFFFFFFFFF, comes back as -1.
        case 16:
          instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 24:
          instance.dropsubchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        // Key 34 is field 4, a length-prefixed UTF-8 string.
        case 34:
          instance.extraMsg = ProtocolParser.ReadString(stream);
        continue;
      }
      // Any other key, including multi-byte keys for higher field numbers, is decoded in full and
      // its value skipped by wire type; field 0 never occurs in valid data.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static GC_DROP_LIST DeserializeLengthDelimited(Stream stream, GC_DROP_LIST instance) {
    // The prefix counts the bytes after itself, so adding the position after reading it gives the
    // absolute end; the stream must support Position.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Landing exactly on the limit ends the message; being past it means a field ran over the
      // declared size.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      // Unlike the read-to-end form, running out of bytes before the limit is an error here.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 10:
        if(instance.drop == null)
          instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
        else
          _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
        continue;
        case 16:
          instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 24:
          instance.dropsubchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 34:
          instance.extraMsg = ProtocolParser.ReadString(stream);
        continue;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static GC_DROP_LIST DeserializeLength(Stream stream, int length, GC_DROP_LIST instance) {
    // Same loop as the length-delimited form, but the byte count comes from the caller and no
    // prefix is read.
    long limit = stream.Position + length;
    while (true) {
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 10:
        if(instance.drop == null)
          instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
        else
          _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
        continue;
        case 16:
          instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 24:
          instance.dropsubchannel = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 34:
          instance.extraMsg = ProtocolParser.ReadString(stream);
        continue;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static void Serialize(Stream stream, GC_DROP_LIST instance) {
        if(instance.drop != null)
        {
          stream.WriteByte(10);
          // The nested message goes to a scratch stream first because its length prefix has to
          // precede it; GetBuffer may be longer than the data, so only length bytes are copied.
          using(var memStream = new MemoryStream())
          {
          _DROP_LIST.Serialize(memStream, instance.drop);
          uint length = (uint)memStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(memStream.GetBuffer(), 0, (int)length);
          }
            }
        // Both channel numbers are written on every call, set or not, so an unset one goes out as
        // 0 and the reader then marks it present; a negative int is sign-extended to ulong and
        // takes ten varint bytes.
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.dropchannel);
            stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.dropsubchannel);
        // Only null is left out; an empty string is written as key 34 followed by length 0.
        if(instance.extraMsg != null)
        {
          stream.WriteByte(34);
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.extraMsg));
        }
  }

  
  public static byte[] SerializeToBytes(GC_DROP_LIST instance) {
    using (var ms = new MemoryStream())
    {
      Serialize(ms, instance);
      // ToArray copies just the written bytes, unlike GetBuffer.
      return ms.ToArray();
    }
  }

  /// <summary>
  /// Writes the byte count as a varint and then the message, the layout DeserializeLengthDelimited
  /// reads, so several messages can share one stream.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, GC_DROP_LIST instance) {
    byte[] buffer = GC_DROP_LIST.SerializeToBytes(instance);
    uint length = (uint)buffer.Length;
    ProtocolParser.WriteUInt32(stream, length);
    stream.Write(buffer, 0, buffer.Length);
  }
    /// <summary>
    /// Each has_ flag starts false and is raised only by its property setter, even when that setter
    /// is given null or zero; nothing here clears it.
    /// </summary>
    private bool  m_isHave_drop= false;
        public bool has_drop
        {
            get{ return m_isHave_drop;}
        }
        private _DROP_LIST m_drop;
        public _DROP_LIST drop
        {
            get{ return m_drop;}
            set { m_drop = value;m_isHave_drop = true;}
        }
  private bool  m_isHave_dropchannel= false;
        public bool has_dropchannel
        {
            get{ return m_isHave_dropchannel;}
        }
        private int m_dropchannel;
        public int dropchannel
        {
            get{ return m_dropchannel;}
            set { m_dropchannel = value;m_isHave_dropchannel = true;}
        }
  private bool  m_isHave_dropsubchannel= false;
        public bool has_dropsubchannel
        {
            get{ return m_isHave_dropsubchannel;}
        }
        private int m_dropsubchannel;
        public int dropsubchannel
        {
            get{ return m_dropsubchannel;}
            set { m_dropsubchannel = value;m_isHave_dropsubchannel = true;}
        }
  private bool  m_isHave_extraMsg= false;
        public bool has_extraMsg
        {
            get{ return m_isHave_extraMsg;}
        }
        private string m_extraMsg;
        public string extraMsg
        {
            get{ return m_extraMsg;}
            set { m_extraMsg = value;m_isHave_extraMsg = true;}
        }

}
  }
