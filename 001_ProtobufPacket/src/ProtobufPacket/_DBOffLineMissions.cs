/*
 * Reads and writes the outer protocol-buffers record, which holds a long refreshTime (field 1,
 * varint) and a repeated list of _DBOffLineMission records (field 2, length-delimited). Parsing
 * walks the tags with one of three loops, which differ in where the record ends. Each field-2
 * payload goes to _DBOffLineMission.DeserializeLengthDelimited, which in turn hands card payloads
 * to _CARD, so each nesting level is bounded by its own length prefix. Serialize mirrors this by
 * encoding each mission into a temporary buffer and writing its length before the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket 
{ 
[global::System.Serializable]
    public  class _DBOffLineMissions
{
	      private bool m_isHave_refreshTime = false;
      private long m_refreshTime = default(long);
      private bool m_isHave_missions = false;
      public _DBOffLineMissions()
      {
      }
      public static _DBOffLineMissions Deserialize(Stream stream)
      {
          _DBOffLineMissions instance = new _DBOffLineMissions();
          _DBOffLineMissions.Deserialize(stream, instance);
          return instance;
      }
      public static _DBOffLineMissions DeserializeLengthDelimited(Stream stream)
      {
          _DBOffLineMissions instance = new _DBOffLineMissions();
          _DBOffLineMissions.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      public static _DBOffLineMissions DeserializeLength(Stream stream, int length)
      {
          _DBOffLineMissions instance = new _DBOffLineMissions();
          _DBOffLineMissions.DeserializeLength(stream, length, instance);
          return instance;
      }
      public static _DBOffLineMissions Deserialize(byte[] buffer)
      {
          _DBOffLineMissions instance = new _DBOffLineMissions();
          using (var ms = new MemoryStream(buffer))
              _DBOffLineMissions.Deserialize(ms, instance);
          return instance;
      }
      public static _DBOffLineMissions Deserialize(byte[] buffer, _DBOffLineMissions instance)
      {
          using (var ms = new MemoryStream(buffer))
              return _DBOffLineMissions.Deserialize(ms, instance);
      }
      /// <summary>
      /// Reads until the stream ends. On a reused instance it appends to any missions already held,
      /// and refreshTime keeps its old value if field 1 is absent.
      /// </summary>
      public static _DBOffLineMissions Deserialize(Stream stream, _DBOffLineMissions instance)
      {
          if(instance.missions == null)
              instance.missions = new List<_DBOffLineMission>();
          while (true)
          {
              int num = stream.ReadByte();
              if (num == -1)
                  break;
              // Tag 8 is field 1 as a varint and tag 18 is field 2 with wire type 2. Any other tag
              // falls through to generic key decoding and skipping.
              switch (num)
              {
                  case 8:
                      instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 18:
                      // The nested reader consumes the mission's own varint prefix and exactly
                      // that many body bytes, so this loop resumes at the next tag of the outer
                      // record.
                      instance.missions.Add(_DBOffLineMission.DeserializeLengthDelimited(stream));
                      continue;
              }
              // Decodes the full key from the byte already read. Field 0 cannot occur in valid
              // input and is rejected.
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static _DBOffLineMissions DeserializeLengthDelimited(Stream stream, _DBOffLineMissions instance)
      {
          if(instance.missions == null)
              instance.missions = new List<_DBOffLineMission>();
          // The limit is absolute: the prefix value plus the position just after the varint.
          long limit = ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          { 
              // Overshooting the limit means a nested mission's declared length ran past the space
              // its parent allowed.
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
                      instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 18:
                      instance.missions.Add(_DBOffLineMission.DeserializeLengthDelimited(stream));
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
      public static _DBOffLineMissions DeserializeLength(Stream stream, int length, _DBOffLineMissions instance)
      {
          if(instance.missions == null)
              instance.missions = new List<_DBOffLineMission>();
          // No prefix is read here. The caller must know the length, and the stream must report
          // Position.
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
                      instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 18:
                      instance.missions.Add(_DBOffLineMission.DeserializeLengthDelimited(stream));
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
      public static void Serialize(Stream stream, _DBOffLineMissions instance)
      {
          // refreshTime is emitted only after it has been assigned. Missions are written whenever
          // the list is non-null, regardless of has_missions.
          if(instance.has_refreshTime == true)
          {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.refreshTime);
          }
            if (instance.missions != null)
            {
                foreach (var item in instance.missions)
                {
                    stream.WriteByte(18);
                    // A fresh buffer per mission yields its exact byte count for the prefix. A
                    // mission with no flagged fields and no cards is still written, as tag 18
                    // followed by length 0.
                    using (var ms = new MemoryStream())
                    {
                        _DBOffLineMission.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // Only the first length bytes of the internal buffer are data.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
      }
      public static byte[] SerializeToBytes(_DBOffLineMissions instance)
      {
          using (var ms = new MemoryStream())
          {
              _DBOffLineMissions.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(Stream stream, _DBOffLineMissions instance)
      {
          // Uses the same layout as a nested field, a varint length followed by the body, so
          // DeserializeLengthDelimited can read it back.
          byte[] buffer = _DBOffLineMissions.SerializeToBytes(instance);
          uint length = (uint)buffer.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(buffer, 0, buffer.Length);
      }
    public bool has_refreshTime
    {
        get{ return this.m_isHave_refreshTime; }
    }
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long refreshTime
    {
        get{ return m_refreshTime; }
        set
        {
            m_refreshTime = value;
            m_isHave_refreshTime = true;
            
        }
    }
    public bool has_missions
    {
        get{ return this.m_isHave_missions; }
    }
      /// <summary>
      /// The list starts empty with has_missions false. Appending to it keeps the flag false; only
      /// the setter raises it.
      /// </summary>
      private List<_DBOffLineMission> m_missions = new List<_DBOffLineMission>();

    public List<_DBOffLineMission> missions
    {
        get{ return m_missions; }
        set
        {
            m_missions = value;
            m_isHave_missions = true;
            
        }
    }
 
  }
}
