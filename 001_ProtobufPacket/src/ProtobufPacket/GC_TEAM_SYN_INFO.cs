/*
 * Encodes and decodes a server message in Protocol Buffers wire format; the message carries one
 * nested _TEAMINFO record and an integer sync type. The three readers share one switch. Key 10
 * hands the nested record to _TEAMINFO's length-delimited reader, either building a new one or
 * merging into the instance already present, and key 16 reads the sync type. Serialize requires
 * info to be non-null, writes it as a length-prefixed block, and writes syncType only when its
 * setter has run. The byte-array and length-prefixed writers wrap Serialize.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
  #region Messages
  
  [global::System.Serializable]
  public class GC_TEAM_SYN_INFO
  {
    /// <summary>
    /// These are names for the two syncType values. syncType itself is stored as a plain int, so
    /// values outside this enum pass through unchanged.
    /// </summary>
    public enum SYNC_INFO_TYPE
    {
      SIT_TEAM_INFO = 0,
      SIT_TEAM_REQ = 1,
    }
    private bool m_isHave_info = false;
    private ProtobufPacket._TEAMINFO m_info = null;
    private bool m_isHave_syncType = false;
    /// <summary>
    /// syncType starts at 0, the SIT_TEAM_INFO value, but has_syncType stays false until it is set,
    /// so an unset value is not written.
    /// </summary>
    private int m_syncType = 0;
    public GC_TEAM_SYN_INFO() {}

    public static ProtobufPacket.GC_TEAM_SYN_INFO Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_TEAM_SYN_INFO instance = new GC_TEAM_SYN_INFO();
      GC_TEAM_SYN_INFO.Deserialize(stream, instance);
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.GC_TEAM_SYN_INFO instance = new GC_TEAM_SYN_INFO();
      GC_TEAM_SYN_INFO.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.GC_TEAM_SYN_INFO instance = new GC_TEAM_SYN_INFO();
      GC_TEAM_SYN_INFO.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO Deserialize(byte[] buffer)
    {
      ProtobufPacket.GC_TEAM_SYN_INFO instance = new GC_TEAM_SYN_INFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_TEAM_SYN_INFO.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO Deserialize(byte[] buffer, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_TEAM_SYN_INFO.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      // Reads until end of stream, so the message must fill the rest of the stream.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2, which is a length-delimited nested message.
          case 10:
            // When info already exists, the nested bytes are read into it, so a second occurrence
            // of field 1 updates the same object instead of replacing it. The setter, and with it
            // has_info, runs only when info was null.
            if (instance.info == null)
              instance.info = ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
            continue;
          case 16:
            instance.syncType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static ProtobufPacket.GC_TEAM_SYN_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      // limit is the position after the varint prefix plus its value. The nested info read inside
      // the loop must end within it, or the check after the loop throws.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.info == null)
              instance.info = ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
            continue;
          case 16:
            instance.syncType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static ProtobufPacket.GC_TEAM_SYN_INFO DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      // The caller supplies the length, so no prefix is read here.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.info == null)
              instance.info = ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
            continue;
          case 16:
            instance.syncType = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      // info is treated as required: a null value throws before any byte is written, whatever
      // has_info says.
      if (instance.info == null)
        throw new global::System.ArgumentNullException("info", "Required by proto specification.");
      {
        stream.WriteByte(10);
        {
          // The nested record is serialized to a scratch stream first because its byte length must
          // be written before its bytes.
          using (var ms = new global::System.IO.MemoryStream())
          {
            ProtobufPacket._TEAMINFO.Serialize(ms, instance.info);
            uint len = (uint) ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
            // GetBuffer returns the stream's internal array, which can be larger than the data
            // written, so only len bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int) len);
          }
        }
      }
      // syncType is optional on the wire and is skipped unless its setter ran; once the setter has
      // run, it is written even when the value is 0.
      if (instance.has_syncType)
      {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.syncType);
      }
    }

    public static byte[] SerializeToBytes(ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.GC_TEAM_SYN_INFO.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_TEAM_SYN_INFO instance)
    {
      // The outer message is also serialized to an array first, so its length can be written as
      // the varint prefix.
      byte[] buffer = ProtobufPacket.GC_TEAM_SYN_INFO.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_info
    {
      get{ return m_isHave_info;}
    }
    
    /// <summary>
    /// The getter returns the live object, so later changes to its contents are seen by Serialize
    /// without calling the setter again.
    /// </summary>
    public ProtobufPacket._TEAMINFO info
    {
      get{ return m_info;}
      set
      {
        m_info = value;
        m_isHave_info = true;
      }
    }

    public bool has_syncType
    {
      get{ return m_isHave_syncType;}
    }
    
    public int syncType
    {
      get{ return m_syncType;}
      set
      {
        m_syncType = value;
        m_isHave_syncType = true;
      }
    }
  }

  #endregion
  
}
