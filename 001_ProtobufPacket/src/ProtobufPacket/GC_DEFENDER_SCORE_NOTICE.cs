/*
 * Holds one optional string, Notice, as protocol buffer field 1 with wire type 2
 * (length-delimited), and converts it to and from streams and byte arrays. Convenience overloads
 * create an instance, or wrap a byte array in a MemoryStream, and pass it to one of three decoding
 * loops. The loops differ only in where they stop: at end of stream, at a varint length prefix, or
 * at a length the caller gives. Serialize writes the key followed by the string's UTF-8 bytes, and
 * SerializeLengthDelimited adds an outer byte-count prefix.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_DEFENDER_SCORE_NOTICE
  {

    /// <summary>
    /// The Notice setter sets this flag, even when it assigns null. Serialize never reads it, so
    /// has_Notice can be true while nothing is written.
    /// </summary>
    private bool m_isHave_Notice;
    private string m_Notice;
    
    public GC_DEFENDER_SCORE_NOTICE() {}
  
    public static GC_DEFENDER_SCORE_NOTICE Deserialize(global::System.IO.Stream stream)
    {
      GC_DEFENDER_SCORE_NOTICE instance = new GC_DEFENDER_SCORE_NOTICE();
      GC_DEFENDER_SCORE_NOTICE.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_DEFENDER_SCORE_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_DEFENDER_SCORE_NOTICE instance = new GC_DEFENDER_SCORE_NOTICE();
      GC_DEFENDER_SCORE_NOTICE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_DEFENDER_SCORE_NOTICE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_DEFENDER_SCORE_NOTICE instance = new GC_DEFENDER_SCORE_NOTICE();
      GC_DEFENDER_SCORE_NOTICE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_DEFENDER_SCORE_NOTICE Deserialize(byte[] buffer)
    {
      GC_DEFENDER_SCORE_NOTICE instance = new GC_DEFENDER_SCORE_NOTICE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DEFENDER_SCORE_NOTICE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. If the buffer has no field 1, Notice and its flag keep
    /// their previous values.
    /// </summary>
    public static GC_DEFENDER_SCORE_NOTICE Deserialize(byte[] buffer, GC_DEFENDER_SCORE_NOTICE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DEFENDER_SCORE_NOTICE.Deserialize(ms, instance);
      return instance;
    }

    public static GC_DEFENDER_SCORE_NOTICE Deserialize(global::System.IO.Stream stream, GC_DEFENDER_SCORE_NOTICE instance)
    {
      // Reading continues until ReadByte returns -1, so the stream must end exactly where the
      // message ends.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
        // 10 is (1 << 3) | 2, meaning field 1, length-delimited. ReadString reads a byte count and
        // then that many bytes as text. If field 1 appears twice, the later value overwrites the
        // earlier one.
        case 10:
          instance.Notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        // An unrecognised key is decoded in full starting from its first byte. Field number 0 is
        // rejected as corrupt input, and any other field's value is skipped according to its wire
        // type.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static GC_DEFENDER_SCORE_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_SCORE_NOTICE instance)
    {
      // The limit is the prefix value added to the position just after the prefix. This uses
      // Stream.Position, so the stream must support it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      // Within the limit, end of stream means the data is shorter than its prefix claimed. That
      // makes it an error here rather than a normal stop.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 10:
          instance.Notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // A Position past the limit means the last value ran beyond the declared length.
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_DEFENDER_SCORE_NOTICE DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_SCORE_NOTICE instance)
    {
      // Used for a message whose length is already known from an outer framing. A length of 0
      // reads no fields and returns the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 10:
          instance.Notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_SCORE_NOTICE instance)
    {
      // Whether the field is written depends on null, not on has_Notice. An empty string is not
      // null, so it is written as 0A 00.
      if (instance.Notice != null)
      {
        stream.WriteByte(10);
        // Example: Notice = "hi" produces 0A 02 68 69, which is the key, the byte count and the
        // two UTF-8 bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Notice));
      }
    }
    
    public static byte[] SerializeToBytes(GC_DEFENDER_SCORE_NOTICE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_DEFENDER_SCORE_NOTICE.Serialize(ms, instance);
        // ToArray copies only the bytes that were written, not the stream's whole internal buffer.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_SCORE_NOTICE instance)
    {
      // For Notice = "hi" the output is 04 0A 02 68 69, an outer count of 4 followed by the
      // message.
      byte[] buffer = GC_DEFENDER_SCORE_NOTICE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_Notice
    {
      get{ return m_isHave_Notice;}
    }
    public string Notice
    {
      get{ return m_Notice;}
      set 
      {
        m_Notice = value;
        m_isHave_Notice = true;   
      }
    }

  }
}
