/*
 * Encodes and decodes a three-field client message in Protocol Buffers wire format using the
 * SilentOrbit ProtocolParser helpers. The public Deserialize overloads create an instance or take
 * one, then route to one of three readers. These share one field switch and differ only in where
 * they stop: at end of stream, at a varint length prefix, or at a given length. Serialize writes
 * all three fields unconditionally, and the byte-array and length-prefixed writers wrap it.
 * Property setters raise has_ flags, but the writer here does not check them.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
  #region Messages
  /// <summary>
  /// Keys 8, 16 and 24 are fields 1, 2 and 3 as varints. No defaults are applied before reading, so
  /// an absent field keeps whatever the instance already holds, which is zero for a new one.
  /// </summary>
  [global::System.Serializable]
  public class CG_TEAM_INVITE
  {
    /// <summary>
    /// Each flag turns true only through its property setter.
    /// </summary>
    private bool m_isHave_target = false;
    private ulong m_target;
    private bool m_isHave_chatgroup = false;
    private ulong m_chatgroup;
    private bool m_isHave_CopySceneId = false;
    private int m_CopySceneId;
    public CG_TEAM_INVITE() {}

    public static ProtobufPacket.CG_TEAM_INVITE Deserialize(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_TEAM_INVITE instance = new CG_TEAM_INVITE();
      CG_TEAM_INVITE.Deserialize(stream, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ProtobufPacket.CG_TEAM_INVITE instance = new CG_TEAM_INVITE();
      CG_TEAM_INVITE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ProtobufPacket.CG_TEAM_INVITE instance = new CG_TEAM_INVITE();
      CG_TEAM_INVITE.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The array is wrapped in a MemoryStream that is disposed after reading, and the reader runs
    /// to the end of the buffer.
    /// </summary>
    public static ProtobufPacket.CG_TEAM_INVITE Deserialize(byte[] buffer)
    {
      ProtobufPacket.CG_TEAM_INVITE instance = new CG_TEAM_INVITE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_TEAM_INVITE.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE Deserialize(byte[] buffer, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_TEAM_INVITE.Deserialize(ms, instance);
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      // Stops at end of stream rather than at a length, so any trailing bytes would be read as
      // further fields.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // target and chatgroup keep all 64 bits, while key 24 is cast to int. A CopySceneId of
            // -1 is written as (ulong)-1, takes ten bytes, and reads back as -1.
            instance.target = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.chatgroup = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.CopySceneId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Keys other than the three one-byte cases are read in full and their values skipped
            // by wire type; a field number of 0 marks corrupt input.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      // limit is the position just after the varint prefix plus its value. The stream must report
      // Position.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.target = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.chatgroup = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.CopySceneId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position ends beyond limit when the last field's value overran the declared length.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static ProtobufPacket.CG_TEAM_INVITE DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      // The caller gives the byte count directly, so no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.target = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.chatgroup = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.CopySceneId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      // All three fields are written on every call regardless of the has_ flags, so an unset field
      // goes out as 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.target);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.chatgroup);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CopySceneId);
    }

    public static byte[] SerializeToBytes(ProtobufPacket.CG_TEAM_INVITE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.CG_TEAM_INVITE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_TEAM_INVITE instance)
    {
      // Serializing to an array first gives the length needed for the prefix, which is the form
      // that DeserializeLengthDelimited expects.
      byte[] buffer = ProtobufPacket.CG_TEAM_INVITE.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_target
    {
      get{ return m_isHave_target;}
    }
    
    /// <summary>
    /// Setting target marks has_target even when the value stored is 0.
    /// </summary>
    public ulong target
    {
      get{ return m_target;}
      set
      {
        m_target = value;
        m_isHave_target = true;
      }
    }

    public bool has_chatgroup
    {
      get{ return m_isHave_chatgroup;}
    }
    
    public ulong chatgroup
    {
      get{ return m_chatgroup;}
      set
      {
        m_chatgroup = value;
        m_isHave_chatgroup = true;
      }
    }

    public bool has_CopySceneId
    {
      get{ return m_isHave_CopySceneId;}
    }
    
    public int CopySceneId
    {
      get{ return m_CopySceneId;}
      set
      {
        m_CopySceneId = value;
        m_isHave_CopySceneId = true;
      }
    }
  }

  #endregion
}
