/*
 * Carries a guild group id string (field 1) and an IsUnbind flag (field 2) to and from the
 * protobuf wire format through the SilentOrbit ProtocolParser helpers. The Deserialize overloads
 * that take a Stream and no instance, or a byte array, read to the end of the stream.
 * DeserializeLengthDelimited and DeserializeLength stop at a byte limit and need a stream with a
 * usable Position. The readers fill an instance through its property setters, and each setter also
 * sets a private presence flag. Serialize checks that flag for IsUnbind but checks for null for
 * groupId. SerializeLengthDelimited writes output that DeserializeLengthDelimited can read back.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// [Serializable] only opts the private fields into .NET runtime serialization; the protobuf
  /// bytes come from Serialize, not from this attribute.
  /// </summary>
  [Serializable]
  public class CG_SAVE_GUILDGROUPID
  {
    public CG_SAVE_GUILDGROUPID() {}
    /// <summary>
    /// The groupId setter sets this flag even when it is given null. Serialize tests the string for
    /// null and never reads this flag.
    /// </summary>
    private 
      bool m_isHave_groupId;
    private 
      string m_groupId;

    /// <summary>
    /// The stream must hold only this message, because reading ends only at end of stream.
    /// </summary>
    public static CG_SAVE_GUILDGROUPID Deserialize(Stream stream)
    {
      CG_SAVE_GUILDGROUPID instance = new CG_SAVE_GUILDGROUPID();
      CG_SAVE_GUILDGROUPID.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix in front of the message body, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static CG_SAVE_GUILDGROUPID DeserializeLengthDelimited(Stream stream)
    {
      CG_SAVE_GUILDGROUPID instance = new CG_SAVE_GUILDGROUPID();
      CG_SAVE_GUILDGROUPID.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_SAVE_GUILDGROUPID DeserializeLength(Stream stream, int length)
    {
      CG_SAVE_GUILDGROUPID instance = new CG_SAVE_GUILDGROUPID();
      CG_SAVE_GUILDGROUPID.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_SAVE_GUILDGROUPID Deserialize(byte[] buffer)
    {
      CG_SAVE_GUILDGROUPID instance = new CG_SAVE_GUILDGROUPID();
      using (var ms = new MemoryStream(buffer))
        CG_SAVE_GUILDGROUPID.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Values are written into the given instance, so any field missing from the buffer keeps
    /// whatever the instance held before.
    /// </summary>
    public static CG_SAVE_GUILDGROUPID Deserialize(byte[] buffer, CG_SAVE_GUILDGROUPID instance)
    {
      using (var ms = new MemoryStream(buffer))
        CG_SAVE_GUILDGROUPID.Deserialize(ms, instance);
      return instance;
    }

    public static CG_SAVE_GUILDGROUPID Deserialize(Stream stream, CG_SAVE_GUILDGROUPID instance)
    {
      // Assigning through the property sets has_IsUnbind, so every instance these readers return
      // reports field 2 as present, and Serialize writes it even when the input did not contain
      // it. A later 16 key overwrites the false.
      instance.IsUnbind = false;
      while (true)
      {
        // Keys are first matched as a single byte. 10 is field 1 with wire type 2, from (1<<3)|2,
        // and 16 is field 2 as a varint, from (2<<3)|0.
        int key = stream.ReadByte();
        switch (key){
          // Reaching end of stream is the normal way this loop ends.
          case -1: 
          
            return instance;
          case 10:
            instance.groupId = ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.IsUnbind = ProtocolParser.ReadBool(stream);
            continue;
          default:
            // For any other first byte, ReadKey finishes decoding a key that may span several
            // bytes, and SkipKey reads past its value by wire type, so unknown fields are dropped.
            // Field number 0 is not valid protobuf, so it throws.
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
    }

    public static CG_SAVE_GUILDGROUPID DeserializeLengthDelimited(Stream stream, CG_SAVE_GUILDGROUPID instance)
    {
      instance.IsUnbind = false;
      // The limit is an absolute stream position. For example, a prefix of 4 read at Position 0
      // leaves Position at 1, so the limit is 5.
      long limit = (long)ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // When a value runs past the limit, Position ends up beyond it and the read throws.
        // Stopping exactly on the limit is the only clean exit.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // Inside a bounded read, end of stream before the limit means the message was cut short.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 10:
            instance.groupId = ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.IsUnbind = ProtocolParser.ReadBool(stream);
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
    public static CG_SAVE_GUILDGROUPID DeserializeLength(Stream stream, int length, CG_SAVE_GUILDGROUPID instance)
    {
      instance.IsUnbind = false;
      // Same as the length-delimited reader, except that the caller supplies the length, so no
      // prefix is read.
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
            instance.groupId = ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.IsUnbind = ProtocolParser.ReadBool(stream);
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


    public static void Serialize(Stream stream, CG_SAVE_GUILDGROUPID instance)
    {
      // A null groupId writes nothing, even if the setter was used.
      if (instance.groupId != null)
      {
        stream.WriteByte((byte)10);
        // For example, "ab" is written as 0A 02 61 62: the tag, the byte length, then the UTF-8
        // bytes.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.groupId);
        ProtocolParser.WriteBytes(stream, bytes);
      }
      // When true, this writes 10 01. When false but flagged, it writes 10 00.
      if (instance.has_IsUnbind)
      {
        stream.WriteByte((byte)16);
        ProtocolParser.WriteBool(stream, instance.IsUnbind);
      }
    }

    public static byte[] SerializeToBytes(CG_SAVE_GUILDGROUPID instance)
    {
      using (var ms = new MemoryStream())
      {
        CG_SAVE_GUILDGROUPID.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_SAVE_GUILDGROUPID instance)
    {
      byte[] data = CG_SAVE_GUILDGROUPID.SerializeToBytes(instance);
      // For example, a 4-byte body is written as 04 followed by those 4 bytes.
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }



    public bool has_groupId{
      get{
        return this.m_isHave_groupId;
      }
    }
    
    public string groupId
    {
      get{
        return this.m_groupId;
      }
      set{
        this.m_groupId = value;
        this.m_isHave_groupId = true;
      }
    }
      
    private 
      bool m_isHave_IsUnbind;
    private 
      bool m_IsUnbind;

    public bool has_IsUnbind{
      get{
        return this.m_isHave_IsUnbind;
      }
    }
    
    public bool IsUnbind
    {
      get{
        return this.m_IsUnbind;
      }
      set{
        this.m_IsUnbind = value;
        this.m_isHave_IsUnbind = true;
      }
    }
      
  }

}
