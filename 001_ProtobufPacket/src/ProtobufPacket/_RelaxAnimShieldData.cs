/*
 * Encodes a repeated list of nested _RelaxAnimShieldInfo messages (field 1), an IsForbid flag
 * (field 2) and an integer ForbidTime (field 3) in protobuf format. The Deserialize overloads that
 * take a Stream and no instance, or a byte array, read until end of stream. The length-bounded
 * readers stop at a limit taken from a varint prefix or from the caller. The readers append list
 * entries and assign scalars through setters that set presence flags. Serialize writes the list
 * whenever it is non-null and writes each scalar only when its flag is set. ForbidTime travels as
 * a 64-bit varint and is narrowed to int on read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class _RelaxAnimShieldData
  {
    public _RelaxAnimShieldData() {}
    private bool m_isHave_ShieldInfo;
    /// <summary>
    /// The list starts empty with has_ShieldInfo false. The readers append through the getter, so
    /// that flag changes only when the setter runs.
    /// </summary>
    private List<_RelaxAnimShieldInfo> m_ShieldInfo = new List<_RelaxAnimShieldInfo>();
    public static _RelaxAnimShieldData Deserialize(Stream stream)
    {
      _RelaxAnimShieldData instance = new _RelaxAnimShieldData();
      _RelaxAnimShieldData.Deserialize(stream, instance);
      return instance;
    }

    public static _RelaxAnimShieldData DeserializeLengthDelimited(Stream stream)
    {
      _RelaxAnimShieldData instance = new _RelaxAnimShieldData();
      _RelaxAnimShieldData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _RelaxAnimShieldData DeserializeLength(Stream stream, int length)
    {
      _RelaxAnimShieldData instance = new _RelaxAnimShieldData();
      _RelaxAnimShieldData.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _RelaxAnimShieldData Deserialize(byte[] buffer)
    {
      _RelaxAnimShieldData instance = new _RelaxAnimShieldData();
      using (var ms = new MemoryStream(buffer))
        _RelaxAnimShieldData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Scalars that are missing from the buffer keep their earlier values in the passed instance,
    /// and list entries are appended after the existing ones.
    /// </summary>
    public static _RelaxAnimShieldData Deserialize(byte[] buffer, _RelaxAnimShieldData instance)
    {
      using (var ms = new MemoryStream(buffer))
        _RelaxAnimShieldData.Deserialize(ms, instance);
      return instance;
    }

    public static _RelaxAnimShieldData Deserialize(Stream stream, _RelaxAnimShieldData instance)
    {
      // A null list is replaced before reading, and that also sets has_ShieldInfo.
      if(instance.ShieldInfo == null)
        instance.ShieldInfo = new List<_RelaxAnimShieldInfo>();
      while (true)
      {
        int key = stream.ReadByte();
        switch (key){
          case -1: 
          
            return instance;
          // 10 is field 1 with wire type 2, and each occurrence is one nested message whose reader
          // consumes its own length prefix.
          case 10:
            instance.ShieldInfo.Add(_RelaxAnimShieldInfo.DeserializeLengthDelimited(stream));
            continue;
          // 16 is field 2 as a varint, from (2<<3)|0. 24 is field 3 as a varint, from (3<<3)|0.
          case 16:
            instance.IsForbid = ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            // The unchecked cast keeps the low 32 bits. For example, -5 is written as the 64-bit
            // value 0xFFFFFFFFFFFFFFFB and reads back as -5. Wire values that do not fit in an int
            // wrap around.
            instance.ForbidTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey completes keys longer than one byte, and SkipKey steps over the value of an
            // unknown field. Field number 0 is not valid protobuf, so it throws.
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
    }

    public static _RelaxAnimShieldData DeserializeLengthDelimited(Stream stream, _RelaxAnimShieldData instance)
    {
      if(instance.ShieldInfo == null)
        instance.ShieldInfo = new List<_RelaxAnimShieldInfo>();
      // The limit is an absolute position. For example, a prefix of 6 read at Position 2 leaves
      // Position at 3, so the limit is 9.
      long limit = (long)ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Overshooting the limit throws, and stopping exactly on it ends the read.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // End of stream before the limit means the message is truncated.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 10:
            instance.ShieldInfo.Add(_RelaxAnimShieldInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.IsForbid = ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.ForbidTime = (int)ProtocolParser.ReadUInt64(stream);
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
    public static _RelaxAnimShieldData DeserializeLength(Stream stream, int length, _RelaxAnimShieldData instance)
    {
      if(instance.ShieldInfo == null)
        instance.ShieldInfo = new List<_RelaxAnimShieldInfo>();
      // The caller gives the body length directly, so no prefix is read.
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
          case 10:
            instance.ShieldInfo.Add(_RelaxAnimShieldInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.IsForbid = ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.ForbidTime = (int)ProtocolParser.ReadUInt64(stream);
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


    public static void Serialize(Stream stream, _RelaxAnimShieldData instance)
    {
      // A null list and an empty list both write nothing for field 1, whatever has_ShieldInfo
      // says.
      if (instance.ShieldInfo != null)
      {
        foreach(_RelaxAnimShieldInfo element in instance.ShieldInfo)
        {
          stream.WriteByte((byte)10);
          // Each entry goes through a scratch stream so its byte length can be written before its
          // bytes.
          using (var ms = new MemoryStream())
          {
            _RelaxAnimShieldInfo.Serialize(ms, element);
            uint pointerSize = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, pointerSize);
            // GetBuffer can return spare capacity past the data, so the copy is cut to pointerSize
            // bytes.
            stream.Write(ms.GetBuffer(), 0, (int)pointerSize);
          }
        }
      }
      // IsForbid is written only when flagged. True gives 10 01.
      if (instance.has_IsForbid)
      {
        stream.WriteByte((byte)16);
        ProtocolParser.WriteBool(stream, instance.IsForbid);
      }
      if (instance.has_ForbidTime)
      {
        stream.WriteByte((byte)24);
        // Casting a negative int to ulong sign-extends it, so the varint takes ten bytes. For
        // example, ForbidTime 3 gives 18 03, while -1 gives 18 followed by ten bytes.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ForbidTime);
      }
    }

    public static byte[] SerializeToBytes(_RelaxAnimShieldData instance)
    {
      using (var ms = new MemoryStream())
      {
        _RelaxAnimShieldData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The length prefix here matches what DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _RelaxAnimShieldData instance)
    {
      byte[] data = _RelaxAnimShieldData.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }


    public bool has_ShieldInfo{
      get{
        return this.m_isHave_ShieldInfo;
      }
    }
    
    public List<_RelaxAnimShieldInfo> ShieldInfo
    {
      get{
        return this.m_ShieldInfo;
      }
      set{
        this.m_ShieldInfo = value;
        this.m_isHave_ShieldInfo = true;
      }
    }
      
    /// <summary>
    /// Each scalar has a value field and a presence flag. The flag becomes true only through the
    /// matching setter and is never cleared.
    /// </summary>
    private 
      bool m_isHave_IsForbid;
    private 
      bool m_IsForbid;
    private 
      bool m_isHave_ForbidTime;
    private 
      int m_ForbidTime;

    public bool has_IsForbid{
      get{
        return this.m_isHave_IsForbid;
      }
    }
    
    public bool IsForbid
    {
      get{
        return this.m_IsForbid;
      }
      set{
        this.m_IsForbid = value;
        this.m_isHave_IsForbid = true;
      }
    }
      
    public bool has_ForbidTime{
      get{
        return this.m_isHave_ForbidTime;
      }
    }
    
    public int ForbidTime
    {
      get{
        return this.m_ForbidTime;
      }
      set{
        // Any assignment sets has_ForbidTime, including 0, so 0 is then written explicitly as 18
        // 00.
        this.m_ForbidTime = value;
        this.m_isHave_ForbidTime = true;
      }
    }
      
  }

}
