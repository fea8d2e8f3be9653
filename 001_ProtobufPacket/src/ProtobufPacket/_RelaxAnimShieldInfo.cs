/*
 * Holds a player id (ulong, field 1) and a start time (int, field 2), encoded as protobuf varints.
 * Nested inside _RelaxAnimShieldData, it is read by DeserializeLengthDelimited. The Deserialize
 * overloads that take a Stream and no instance, or a byte array, read until end of stream.
 * DeserializeLength reads up to a caller-given length. Each property setter sets a presence flag,
 * and Serialize writes only flagged fields. A fresh instance therefore serializes to zero bytes.
 * StartTime is widened to 64 bits when written and truncated back to int when read.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class _RelaxAnimShieldInfo
  {
    public _RelaxAnimShieldInfo() {}
    /// <summary>
    /// The presence flags start false and become true only when a setter runs, including when it is
    /// given 0. Nothing clears them.
    /// </summary>
    private 
      bool m_isHave_PlayerGuid;
    private 
      ulong m_PlayerGuid;
    private 
      bool m_isHave_StartTime;
    private 
      int m_StartTime;

    public static _RelaxAnimShieldInfo Deserialize(Stream stream)
    {
      _RelaxAnimShieldInfo instance = new _RelaxAnimShieldInfo();
      _RelaxAnimShieldInfo.Deserialize(stream, instance);
      return instance;
    }

    public static _RelaxAnimShieldInfo DeserializeLengthDelimited(Stream stream)
    {
      _RelaxAnimShieldInfo instance = new _RelaxAnimShieldInfo();
      _RelaxAnimShieldInfo.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _RelaxAnimShieldInfo DeserializeLength(Stream stream, int length)
    {
      _RelaxAnimShieldInfo instance = new _RelaxAnimShieldInfo();
      _RelaxAnimShieldInfo.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _RelaxAnimShieldInfo Deserialize(byte[] buffer)
    {
      _RelaxAnimShieldInfo instance = new _RelaxAnimShieldInfo();
      using (var ms = new MemoryStream(buffer))
        _RelaxAnimShieldInfo.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields missing from the buffer keep whatever the passed instance already held.
    /// </summary>
    public static _RelaxAnimShieldInfo Deserialize(byte[] buffer, _RelaxAnimShieldInfo instance)
    {
      using (var ms = new MemoryStream(buffer))
        _RelaxAnimShieldInfo.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Nothing is reset before reading, so each scalar ends with the last value seen for it.
    /// </summary>
    public static _RelaxAnimShieldInfo Deserialize(Stream stream, _RelaxAnimShieldInfo instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        switch (key){
          case -1: 
          
            return instance;
          // 8 is field 1 as a varint, from (1<<3)|0, read as a full unsigned 64-bit value. 16 is
          // field 2 as a varint.
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The unchecked cast keeps the low 32 bits, so a negative StartTime written
            // sign-extended reads back unchanged. For example, -2 comes back as -2.
            instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Keys longer than one byte and unknown fields are decoded and skipped. Field number 0
            // is not valid protobuf, so it throws.
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
    }

    public static _RelaxAnimShieldInfo DeserializeLengthDelimited(Stream stream, _RelaxAnimShieldInfo instance)
    {
      // The limit is an absolute position. For example, a prefix of 3 read at Position 10 leaves
      // Position at 11, so the limit is 14.
      long limit = (long)ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly on the limit is the only normal exit. Overshooting it throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // End of stream before the limit means the entry was cut short.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
      return instance;
    }
    public static _RelaxAnimShieldInfo DeserializeLength(Stream stream, int length, _RelaxAnimShieldInfo instance)
    {
      // Same bounded loop, but the caller supplies the length instead of a prefix being read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
      return instance;
    }


    public static void Serialize(Stream stream, _RelaxAnimShieldInfo instance)
    {
      // For example, PlayerGuid 1 is written as 08 01, and PlayerGuid 300 as 08 AC 02.
      if (instance.has_PlayerGuid)
      {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
      }
      if (instance.has_StartTime)
      {
        stream.WriteByte((byte)16);
        // A negative StartTime is sign-extended to 64 bits, so its varint takes ten bytes. For
        // example, StartTime 5 is written as 10 05.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
      }
    }

    public static byte[] SerializeToBytes(_RelaxAnimShieldInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        _RelaxAnimShieldInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _RelaxAnimShieldInfo instance)
    {
      // SerializeToBytes builds the whole body first so its exact length can go in front as a
      // varint.
      byte[] data = _RelaxAnimShieldInfo.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }



    public bool has_PlayerGuid{
      get{
        return this.m_isHave_PlayerGuid;
      }
    }
    
    public ulong PlayerGuid
    {
      get{
        return this.m_PlayerGuid;
      }
      set{
        // Assigning any value, including 0, sets has_PlayerGuid, so 0 is then written explicitly
        // as 08 00.
        this.m_PlayerGuid = value;
        this.m_isHave_PlayerGuid = true;
      }
    }
      
    public bool has_StartTime{
      get{
        return this.m_isHave_StartTime;
      }
    }
    
    public int StartTime
    {
      get{
        return this.m_StartTime;
      }
      set{
        // Assigning any value, including 0, sets has_StartTime, so Serialize writes it from then
        // on.
        this.m_StartTime = value;
        this.m_isHave_StartTime = true;
      }
    }
      
  }

}
