/*
 * Reads and writes one protocol-buffers message with three fields, all varints: an operation type
 * (field 1), an int index (field 2) and a repeated list of 64-bit ids (field 3). Every Deserialize
 * overload fills an instance through one of three loops that differ only in where the message
 * ends: at the end of the stream, at a varint length prefix read from the stream, or at a length
 * the caller gives. Serialize writes the fields in field-number order, and SerializeToBytes and
 * SerializeLengthDelimited wrap it. Each property setter also raises a has_ flag, but Serialize
 * checks only has_index; opType is always written and guids whenever the list is non-null.
 */
using System;
using global::System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;
namespace ProtobufPacket 
{ 
[global::System.Serializable]
    public  class CG_OFFLINEMISSION
{
	      /// <summary>
	      /// Each m_isHave_ flag becomes true only through the matching property setter, including
	      /// assignments made while parsing, and nothing in this class clears it.
	      /// </summary>
	      private bool m_isHave_opType = false;
      private OM_OP_TYPE m_opType = OM_OP_TYPE.ACCEPT;
      private bool m_isHave_index = false;
      private int m_index = default(int);
      private bool m_isHave_guids = false;
      public CG_OFFLINEMISSION()
      {
      }
      public static CG_OFFLINEMISSION Deserialize(Stream stream)
      {
          CG_OFFLINEMISSION instance = new CG_OFFLINEMISSION();
          CG_OFFLINEMISSION.Deserialize(stream, instance);
          return instance;
      }
      public static CG_OFFLINEMISSION DeserializeLengthDelimited(Stream stream)
      {
          CG_OFFLINEMISSION instance = new CG_OFFLINEMISSION();
          CG_OFFLINEMISSION.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      public static CG_OFFLINEMISSION DeserializeLength(Stream stream, int length)
      {
          CG_OFFLINEMISSION instance = new CG_OFFLINEMISSION();
          CG_OFFLINEMISSION.DeserializeLength(stream, length, instance);
          return instance;
      }
      public static CG_OFFLINEMISSION Deserialize(byte[] buffer)
      {
          CG_OFFLINEMISSION instance = new CG_OFFLINEMISSION();
          using (var ms = new MemoryStream(buffer))
              CG_OFFLINEMISSION.Deserialize(ms, instance);
          return instance;
      }
      public static CG_OFFLINEMISSION Deserialize(byte[] buffer, CG_OFFLINEMISSION instance)
      {
          using (var ms = new MemoryStream(buffer))
              return CG_OFFLINEMISSION.Deserialize(ms, instance);
      }
      /// <summary>
      /// Parses tags until ReadByte returns -1, so the whole rest of the stream is taken as this
      /// message. An empty stream yields an instance with only opType set, to ACCEPT.
      /// </summary>
      public static CG_OFFLINEMISSION Deserialize(Stream stream, CG_OFFLINEMISSION instance)
      {
          // Resetting opType goes through the setter, so has_opType is true after any parse even
          // when field 1 is absent. index is not reset, and guids is created only when null, so a
          // reused instance keeps its old index and appends to its old list.
          instance.opType = OM_OP_TYPE.ACCEPT;
          if(instance.guids == null)
              instance.guids = new List<global::System.UInt64>();
          while (true)
          {
              int num = stream.ReadByte();
              if (num == -1)
                  break;
              // Single-byte tags are (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and
              // 3 as varints. For example, index = 5 and guids = [300] arrive as 16 5 24 172 2
              // after the opType pair.
              switch (num)
              {
                  case 8:
                      instance.opType = (OM_OP_TYPE)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      // The varint is truncated to int. A negative index, written as a
                      // sign-extended ten-byte varint, comes back as the same int.
                      instance.index = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                      continue;
              }
              // Any other tag, including a known field number with a different wire type, is
              // decoded by ReadKey starting from the byte already read, and SkipKey then skips its
              // value.
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              // Field 0 never occurs in valid encoding, so it is treated as corrupt input.
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static CG_OFFLINEMISSION DeserializeLengthDelimited(Stream stream, CG_OFFLINEMISSION instance)
      {
          instance.opType = OM_OP_TYPE.ACCEPT;
          if(instance.guids == null)
              instance.guids = new List<global::System.UInt64>();
          // The prefix is a varint, and adding the position just after it gives the absolute end.
          // For example, prefix 5 read at position 0 leaves position 1 and a limit of 6. The
          // stream must support Position.
          long limit = ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          { 
              // Landing exactly on the limit ends the message. Passing it means a field value ran
              // over the declared length.
              if(stream.Position >= limit)
              {
                  if (stream.Position == limit)
                      break;
                  else
                      throw new System.InvalidOperationException("Read past max limit");
              }
              int num = stream.ReadByte();
              // Running out of bytes before the limit is an error here, unlike the unbounded loop.
              if (num == -1)
                  throw new EndOfStreamException();
              switch (num)
              {
                  case 8:
                      instance.opType = (OM_OP_TYPE)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      instance.index = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                      continue;
              }
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static CG_OFFLINEMISSION DeserializeLength(Stream stream, int length, CG_OFFLINEMISSION instance)
      {
          instance.opType = OM_OP_TYPE.ACCEPT;
          if(instance.guids == null)
              instance.guids = new List<global::System.UInt64>();
          // The caller supplies the length, so no prefix is read, and the limit is measured from
          // the current position.
          long limit = stream.Position + length;
          while (true)
          { 
              if(stream.Position >= limit)
              {
                  if (stream.Position == limit)
                      break;
                  else
                      throw new System.InvalidOperationException("Read past max limit");
              }
              int num = stream.ReadByte();
              if (num == -1)
                  throw new EndOfStreamException();
              switch (num)
              {
                  case 8:
                      instance.opType = (OM_OP_TYPE)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      instance.index = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                      continue;
              }
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static void Serialize(Stream stream, CG_OFFLINEMISSION instance)
      {
            // Written unconditionally, regardless of has_opType.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
          if(instance.has_index == true)
          {
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
          }
            // Each id gets its own tag 24 in unpacked form, and has_guids is not consulted, so an
            // empty list writes nothing.
            if (instance.guids != null)
            {
                foreach (var item in instance.guids)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, item);
                }
            }
      }
      public static byte[] SerializeToBytes(CG_OFFLINEMISSION instance)
      {
          using (var ms = new MemoryStream())
          {
              CG_OFFLINEMISSION.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(Stream stream, CG_OFFLINEMISSION instance)
      {
          // The body is serialized first so that its byte count is known before the varint length
          // prefix is written.
          byte[] buffer = CG_OFFLINEMISSION.SerializeToBytes(instance);
          uint length = (uint)buffer.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(buffer, 0, buffer.Length);
      }
    public bool has_opType
    {
        get{ return this.m_isHave_opType; }
    }
      [global::System.ComponentModel.DefaultValue(OM_OP_TYPE.ACCEPT)]
    public OM_OP_TYPE opType
    {
        get{ return m_opType; }
        set
        {
            m_opType = value;
            m_isHave_opType = true;
            
        }
    }
    public bool has_index
    {
        get{ return this.m_isHave_index; }
    }
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
        get{ return m_index; }
        set
        {
            m_index = value;
            m_isHave_index = true;
            
        }
    }
    public bool has_guids
    {
        get{ return this.m_isHave_guids; }
    }
      /// <summary>
      /// The list is empty from construction with has_guids false. Calling Add leaves the flag
      /// false; only assigning a list through the setter raises it.
      /// </summary>
      private List<global::System.UInt64> m_guids = new List<global::System.UInt64>();

    public List<global::System.UInt64> guids
    {
        get{ return m_guids; }
        set
        {
            m_guids = value;
            m_isHave_guids = true;
            
        }
    }
 
  }
}
