/*
 * Encodes and decodes two chat messages in the protocol buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping. Each class's static Deserialize entry
 * points either create an instance or reuse one, then pass it to one of three loops. The loops
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a
 * length the caller gives. Serialize writes fields in tag order, and the byte-array and
 * length-prefixed forms are built on top of it. Field 1 in both classes is a nested _Chat, itself
 * length-delimited, and GC_CHAT adds a bool in field 2.
 */
using ProtobufPacket;
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Message with a single length-delimited _Chat in field 1; any other field found in the input is
  /// skipped, not rejected.
  /// </summary>
  [global::System.Serializable]
  public class CG_CHAT
  {
    /// <summary>
    /// Raised only by the chat setter, which decoding also calls; nothing clears it, so it stays
    /// true even if chat is later set to null.
    /// </summary>
    private bool m_isHave_chat;
    private _Chat m_chat;

    public CG_CHAT()
    {
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must hold exactly one message; concatenated
    /// messages need DeserializeLengthDelimited.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_CHAT instance = new global::ProtobufPacket.CG_CHAT();
      global::ProtobufPacket.CG_CHAT.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix before the body, as written by SerializeLengthDelimited.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_CHAT instance = new global::ProtobufPacket.CG_CHAT();
      global::ProtobufPacket.CG_CHAT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a body whose size the caller already knows from its own framing; no prefix is read.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_CHAT instance = new global::ProtobufPacket.CG_CHAT();
      global::ProtobufPacket.CG_CHAT.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wrapping the array in a MemoryStream makes the whole array one message body.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_CHAT instance = new global::ProtobufPacket.CG_CHAT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_CHAT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance, so fields absent from the buffer keep their current values.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT Deserialize(byte[] buffer, global::ProtobufPacket.CG_CHAT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_CHAT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Leaving at end of stream is the normal exit, so an empty stream yields an instance with chat
    /// null and has_chat false.
    /// </summary>
    public static global::ProtobufPacket.CG_CHAT Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_CHAT instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Byte 10 is the key for field 1 with wire type 2 (length-delimited), i.e. chat; if chat
        // already exists the nested message is merged into it, so a repeated field 1 combines
        // rather than replaces.
        if (num != 10)
        {
          // Passes the byte already consumed so ReadKey can finish a multi-byte varint key from
          // the stream.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          // Field number 0 is never valid in protobuf, so it marks corrupt or misaligned input
          // rather than an unknown field.
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          // Skipping by wire type lets input that carries fields this class does not know still
          // decode.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else if (instance.chat == null)
          instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
        else
          global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_CHAT instance)
    {
      // The prefix is the body size in bytes, and the end is measured from the Position after it:
      // prefix 07 read ending at Position 1 gives an end of 8. The stream must support Position.
      long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num;
      while (true)
      {
        if (stream.Position >= position)
        {
          // A nested read or skip that crosses the end means prefix and body disagree; landing
          // exactly on the end is the only clean exit.
          if (stream.Position != position)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        // Unlike the unbounded loop, running out of data before the promised length is an error
        // here.
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 10)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else if (instance.chat == null)
          instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
        else
          global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_CHAT DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_CHAT instance)
    {
      // Same bounded loop as DeserializeLengthDelimited, with the length supplied; a length of 0
      // returns at once without reading.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 10)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else if (instance.chat == null)
          instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
        else
          global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
      }
      return instance;
    }

    /// <summary>
    /// True once chat has been assigned by a caller or by decoding; Serialize tests chat for null
    /// instead of this flag.
    /// </summary>
    public bool has_chat
    {
      get
      {
        return this.m_isHave_chat;
      }
    }

    /// <summary>
    /// The setter raises has_chat even when the value assigned is null.
    /// </summary>
    public global::ProtobufPacket._Chat chat
    {
      get
      {
        return this.m_chat;
      }
      set
      {
        this.m_chat = value;
        this.m_isHave_chat = true;
      }
    }

    /// <summary>
    /// A set chat is written as tag 0A, a varint length, then the body: a _Chat that encodes to 5
    /// bytes gives 0A 05 followed by those 5 bytes. With chat null nothing is written.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_CHAT instance)
    {
      if (instance.chat != null)
      {
        stream.WriteByte((byte) 10);
        using (var memoryStream = new global::System.IO.MemoryStream())
        {
          // The nested message goes to a scratch stream first because its length prefix must
          // precede it and is only known after encoding.
          global::ProtobufPacket._Chat.Serialize((global::System.IO.Stream) memoryStream, instance.chat);
          uint length = (uint) ((long) memoryStream.Length);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which can be longer than the data, so only
          // length bytes are copied.
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
    }

    /// <summary>
    /// ToArray copies exactly the bytes written; a CG_CHAT without chat gives an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_CHAT instance)
    {
      using (var memoryStream = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_CHAT.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// The varint byte-count prefix lets DeserializeLengthDelimited find where this message ends.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_CHAT instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_CHAT.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with a _Chat in field 1 (length-delimited) and a bool fromServer in field 2 (varint).
  /// </summary>
  [global::System.Serializable]
  public class GC_CHAT
  {
    /// <summary>
    /// Raised only by the chat setter; Serialize checks chat for null instead.
    /// </summary>
    private bool m_isHave_chat;
    private _Chat m_chat;
    /// <summary>
    /// Raised by the fromServer setter; every Deserialize overload assigns fromServer first, so
    /// this is true on any decoded instance.
    /// </summary>
    private bool m_isHave_fromServer;
    private bool m_fromServer;

    public GC_CHAT()
    {
    }

    public static global::ProtobufPacket.GC_CHAT Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_CHAT instance = new global::ProtobufPacket.GC_CHAT();
      global::ProtobufPacket.GC_CHAT.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_CHAT instance = new global::ProtobufPacket.GC_CHAT();
      global::ProtobufPacket.GC_CHAT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.GC_CHAT instance = new global::ProtobufPacket.GC_CHAT();
      global::ProtobufPacket.GC_CHAT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.GC_CHAT instance = new global::ProtobufPacket.GC_CHAT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.GC_CHAT.Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT Deserialize(byte[] buffer, global::ProtobufPacket.GC_CHAT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.GC_CHAT.Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT instance)
    {
      // Resetting first makes input without field 2 read as false instead of keeping an earlier
      // value; the setter also marks it present, so a decoded message always re-serializes field
      // 2.
      instance.fromServer = false;
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          // Byte 10 is field 1 length-delimited (chat) and 16 is field 2 varint (fromServer); both
          // cases continue the loop, and any other byte falls out of the switch to be skipped as
          // an unknown key.
          switch (num)
          {
            case 10:
              // An existing chat is merged into rather than replaced.
              if (instance.chat == null)
              {
                instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
                continue;
              }
              else
              {
                global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
                continue;
              }
            case 16:
              // The varint value is read as a bool.
              instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
          }
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          break;
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT instance)
    {
      // Same reset as the unbounded reader, done before the length prefix is read.
      instance.fromServer = false;
      long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num;
      while (true)
      {
        if (stream.Position >= position)
        {
          if (stream.Position != position)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        // Each break only leaves the switch; the while loop then checks the end position again.
        switch (num1)
        {
          case 10:
            if (instance.chat == null)
            {
              instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
              break;
            }
            else
            {
              global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
              break;
            }
          case 16:
            instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_CHAT DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_CHAT instance)
    {
      // Same reset; with length 0 the result has only fromServer, set to false.
      instance.fromServer = false;
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num1)
        {
          case 10:
            if (instance.chat == null)
            {
              instance.chat = global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream);
              break;
            }
            else
            {
              global::ProtobufPacket._Chat.DeserializeLengthDelimited(stream, instance.chat);
              break;
            }
          case 16:
            instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Not consulted by Serialize, which tests chat for null.
    /// </summary>
    public bool has_chat
    {
      get
      {
        return this.m_isHave_chat;
      }
    }

    public global::ProtobufPacket._Chat chat
    {
      get
      {
        return this.m_chat;
      }
      set
      {
        this.m_chat = value;
        this.m_isHave_chat = true;
      }
    }

    /// <summary>
    /// Gates whether Serialize writes field 2.
    /// </summary>
    public bool has_fromServer
    {
      get
      {
        return this.m_isHave_fromServer;
      }
    }

    /// <summary>
    /// The setter raises has_fromServer, whatever value is assigned.
    /// </summary>
    public bool fromServer
    {
      get
      {
        return this.m_fromServer;
      }
      set
      {
        this.m_fromServer = value;
        this.m_isHave_fromServer = true;
      }
    }

    /// <summary>
    /// Writes chat as CG_CHAT does, then field 2 only if its flag is set: true adds 10 01 after the
    /// chat bytes, false adds 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT instance)
    {
      if (instance.chat != null)
      {
        stream.WriteByte((byte) 10);
        using (var memoryStream = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._Chat.Serialize((global::System.IO.Stream) memoryStream, instance.chat);
          uint length = (uint) ((long) memoryStream.Length);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
      // A newly constructed GC_CHAT with nothing assigned therefore encodes to zero bytes.
      if (!instance.has_fromServer)
        return;
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.fromServer);
    }

    /// <summary>
    /// Exactly the written bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_CHAT instance)
    {
      using (var memoryStream = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.GC_CHAT.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its byte count so the reader knows where it stops.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CHAT instance)
    {
      byte[] buffer = global::ProtobufPacket.GC_CHAT.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
