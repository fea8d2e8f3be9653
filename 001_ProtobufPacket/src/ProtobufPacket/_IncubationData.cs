/*
 * Holds the incubation state carried inside GC_INCUBATION_SYNC, numbered 1 to 9 on the wire: a
 * repeated nested _Incubation list, a repeated int list, six scalar fields and a nested
 * _IncubationPointAttr. Each property setter also raises a has_ flag. Serialize uses those flags
 * to decide which scalars to write, while the lists and the nested attribute are written whenever
 * they are non-null. The Deserialize overloads end in one of three loops with the same field
 * switch, stopping at end of stream, at a length prefix from the stream, or at a caller-given
 * length. Reading into an existing instance merges: lists are appended to and PointAttr is updated
 * in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class _IncubationData
  {
    /// <summary>
    /// Nothing else in this class refers to this enum; ActivityStatus is stored and serialized as a
    /// plain int with no check against these values.
    /// </summary>
    public enum IncubationActivityStatus
    {
      Empty  = 0,
      Going  = 1,
      Award  = 2,
      Finish = 3,
    }

    #region Property IncubationList

    /// <summary>
    /// Only the IncubationList setter sets this. Adding elements does not, and deserialization
    /// fills the list through Add, so the flag turns true there only when the list had been null.
    /// </summary>
    private bool m_isHave_IncubationList = false;
    private List<_Incubation> m_IncubationList = new List<_Incubation>() ;

    public bool has_IncubationList
    {
        get
        {
            return m_isHave_IncubationList;
        }
    }

    public List<_Incubation> IncubationList
    {
      get { return m_IncubationList; }
      set
      {
          m_IncubationList = value;
          m_isHave_IncubationList = true;
      }
    }

    #endregion

    #region Property PhaseAwardTake

    private bool m_isHave_PhaseAwardTake = false;
    /// <summary>
    /// Field 2 is written with one key per element rather than packed, and is read back the same
    /// way by appending.
    /// </summary>
    private List<int> m_PhaseAwardTake = new List<int>() ;

    public bool has_PhaseAwardTake
    {
        get
        {
            return m_isHave_PhaseAwardTake;
        }
    }

    public List<int> PhaseAwardTake
    {
      get { return m_PhaseAwardTake; }
      set
      {
          m_PhaseAwardTake = value;
          m_isHave_PhaseAwardTake = true;
      }
    }

    #endregion

    #region Property IncubationPoint

    private bool m_isHave_IncubationPoint = false;

    private int m_IncubationPoint;

    public bool has_IncubationPoint
    {
        get
        {
            return m_isHave_IncubationPoint;
        }
    }

    public int IncubationPoint
    {
      get { return m_IncubationPoint; }
      set
      {
          m_IncubationPoint = value;
          m_isHave_IncubationPoint = true;
      }
    }

    #endregion

    #region Property Day

    private bool m_isHave_Day = false;

    private int m_Day;

    public bool has_Day
    {
        get
        {
            return m_isHave_Day;
        }
    }

    public int Day
    {
      get { return m_Day; }
      set
      {
          m_Day = value;
          m_isHave_Day = true;
      }
    }

    #endregion

    #region Property ActivityStatus

    private bool m_isHave_ActivityStatus = false;

    private int m_ActivityStatus;

    public bool has_ActivityStatus
    {
        get
        {
            return m_isHave_ActivityStatus;
        }
    }

    public int ActivityStatus
    {
      get { return m_ActivityStatus; }
      set
      {
          m_ActivityStatus = value;
          m_isHave_ActivityStatus = true;
      }
    }

    #endregion

    #region Property EndDay

    private bool m_isHave_EndDay = false;

    private int m_EndDay;

    public bool has_EndDay
    {
        get
        {
            return m_isHave_EndDay;
        }
    }

    public int EndDay
    {
      get { return m_EndDay; }
      set
      {
          m_EndDay = value;
          m_isHave_EndDay = true;
      }
    }

    #endregion

    #region Property ActivityTime

    private bool m_isHave_ActivityTime = false;

    /// <summary>
    /// Field 7 is the only 64-bit scalar, so the varint is cast to long with no truncation.
    /// </summary>
    private long m_ActivityTime;

    public bool has_ActivityTime
    {
        get
        {
            return m_isHave_ActivityTime;
        }
    }

    public long ActivityTime
    {
      get { return m_ActivityTime; }
      set
      {
          m_ActivityTime = value;
          m_isHave_ActivityTime = true;
      }
    }

    #endregion

    #region Property LoginDays

    private bool m_isHave_LoginDays = false;

    private int m_LoginDays;

    public bool has_LoginDays
    {
        get
        {
            return m_isHave_LoginDays;
        }
    }

    public int LoginDays
    {
      get { return m_LoginDays; }
      set
      {
          m_LoginDays = value;
          m_isHave_LoginDays = true;
      }
    }

    #endregion

    #region Property PointAttr

    private bool m_isHave_PointAttr = false;

    /// <summary>
    /// Serialize writes field 9 whenever PointAttr is non-null, regardless of the has_PointAttr
    /// flag.
    /// </summary>
    private _IncubationPointAttr m_PointAttr;

    public bool has_PointAttr
    {
        get
        {
            return m_isHave_PointAttr;
        }
    }

    public _IncubationPointAttr PointAttr
    {
      get { return m_PointAttr; }
      set
      {
          m_PointAttr = value;
          m_isHave_PointAttr = true;
      }
    }

    #endregion

    #region Static Serializer

    /// <summary>
    /// Uses a fresh instance, so the lists start empty and nothing is merged.
    /// </summary>
    public static _IncubationData Deserialize(Stream stream)
    {
      _IncubationData instance = new _IncubationData();
      Deserialize(stream, instance);
      return instance;
    }

    public static _IncubationData DeserializeLengthDelimited(Stream stream)
    {
        _IncubationData instance = new _IncubationData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _IncubationData DeserializeLength(Stream stream, int length)
    {
      _IncubationData instance = new _IncubationData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the whole buffer as one message, because the stream loop runs to end of stream.
    /// </summary>
    public static _IncubationData Deserialize(byte[] buffer)
    {
      _IncubationData instance = new _IncubationData();
      using(var ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
        return instance;
      }
    }

    /// <summary>
    /// Reads into the given instance: existing list entries are kept and new ones are appended
    /// after them.
    /// </summary>
    public static _IncubationData Deserialize(byte[] buffer, _IncubationData instance)
    {
      using(var ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
        return instance;
      }
    }

    public static _IncubationData Deserialize(Stream stream, _IncubationData instance)
    {
        // Guards against a caller having assigned null to either list; these assignments go
        // through the setters and so also set the has_ flags.
        if(instance.IncubationList == null)
                instance.IncubationList = new List<_Incubation>();
        if (instance.PhaseAwardTake == null)
            instance.PhaseAwardTake = new List<int>();
        // Runs to end of stream, so it suits only a message that is the last data in the stream.
        while (true)
        { 
          int prefix = stream.ReadByte();
          if(prefix == -1)
            break;
            
          switch (prefix)
          {
            // Key 10 is field 1 with wire type 2 (1 << 3 | 2); each occurrence is one
            // length-prefixed _Incubation appended to the list.
            case 10:
                instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                continue;
            // Keys 16 to 64 are fields 2 to 8 with wire type 0 (e.g. 16 = 2 << 3 | 0), each
            // followed by a varint. The cast to int keeps the low 32 bits, so a negative int
            // written as a sign-extended ten-byte varint reads back unchanged: -1 goes out as
            // 0xFFFFFFFFFFFFFFFF and returns as -1.
            case 16:
                instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
                continue;
            // A scalar that appears more than once is overwritten each time, so the last
            // occurrence wins.
            case 24:
              instance.IncubationPoint = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.Day = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.ActivityStatus = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.EndDay = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.ActivityTime = (long) ProtocolParser.ReadUInt64(stream);
              continue;
            case 64:
              instance.LoginDays = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            // Key 74 is field 9 with wire type 2 (9 << 3 | 2); an existing PointAttr is merged
            // into rather than replaced.
            case 74:
            {
                if(instance.PointAttr == null)
                  instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                else
                  _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                continue;
            }
          }
          
          // Keys not matched above, including keys longer than one byte, are decoded by ReadKey
          // and skipped; field 0 cannot occur in valid data and stops the read.
          Key key = ProtocolParser.ReadKey((byte)prefix, stream);
          if (key.Field == 0)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    public static _IncubationData DeserializeLengthDelimited(Stream stream, _IncubationData instance)
    {
        if (instance.IncubationList == null)
            instance.IncubationList = new List<_Incubation>();
        if (instance.PhaseAwardTake == null)
            instance.PhaseAwardTake = new List<int>();
        // The varint length prefix becomes an absolute end position, so the stream must report
        // Position; e.g. a prefix of 12 with Position 3 after it gives an end of 15.
        long length = ProtocolParser.ReadUInt32(stream);
        length += stream.Position;
        while (stream.Position < length)
        {
            int prefix = stream.ReadByte();
            // Reaching end of stream before the end position means the prefix promised more bytes
            // than exist.
            if (prefix == -1)
                throw new EndOfStreamException();

            switch (prefix)
            {
                case 10:
                    instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    instance.IncubationPoint = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.Day = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.ActivityStatus = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.EndDay = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.ActivityTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.LoginDays = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 74:
                    {
                        if (instance.PointAttr == null)
                            instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                        else
                            _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                        continue;
                    }
            }

            Key key = ProtocolParser.ReadKey((byte)prefix, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        // A Position beyond the end means a field's value ran past the length the prefix allowed.
        if (stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }
    public static _IncubationData DeserializeLength(Stream stream, int length, _IncubationData instance)
    {
        if (instance.IncubationList == null)
            instance.IncubationList = new List<_Incubation>();
        if (instance.PhaseAwardTake == null)
            instance.PhaseAwardTake = new List<int>();
        // Same as the length-delimited loop, except the byte count comes from the caller rather
        // than from the stream.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int prefix = stream.ReadByte();
            if (prefix == -1)
                throw new EndOfStreamException();
            
            switch (prefix)
            {
                case 10:
                    instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    instance.IncubationPoint = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.Day = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.ActivityStatus = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.EndDay = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.ActivityTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.LoginDays = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 74:
                    {
                        if (instance.PointAttr == null)
                            instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                        else
                            _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                        continue;
                    }
            }

            Key key = ProtocolParser.ReadKey((byte)prefix, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }
    /// <summary>
    /// Fields go out in field-number order, 1 to 9. Scalars depend on their has_ flags, while the
    /// lists and PointAttr depend only on being non-null, so an empty list writes nothing.
    /// </summary>
    public static void Serialize(Stream stream, _IncubationData instance)
    {
        if(instance.IncubationList != null)
        {
            foreach(var element in instance.IncubationList)
            {
                stream.WriteByte(10);
                
                // Each element is serialized into its own scratch stream first, so its byte length
                // can be written before its content; GetBuffer can be larger than the data, so
                // only msLength bytes are copied.
                using(var ms = new MemoryStream())
                {
                    _Incubation.Serialize(ms, element);
                    uint msLength = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
        }
        if(instance.PhaseAwardTake != null)
        {
            foreach(var element in instance.PhaseAwardTake)
            {        
                stream.WriteByte(16);
                // The ulong cast sign-extends negative values, so each one takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if (instance.has_IncubationPoint)
        {
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationPoint);
        }
        if (instance.has_Day)
        {
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Day);
        }
        if (instance.has_ActivityStatus)
        {
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityStatus);
        }
        if (instance.has_EndDay)
        {
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.EndDay);
        }
        if (instance.has_ActivityTime)
        {
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityTime);
        }
        if (instance.has_LoginDays)
        {
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.LoginDays);
        }
        if(instance.PointAttr != null)
        {
            stream.WriteByte(74);        
            
            using(var ms = new MemoryStream())
            {
                _IncubationPointAttr.Serialize(ms, instance.PointAttr);
                uint msLength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, msLength);
                stream.Write(ms.GetBuffer(), 0, (int)msLength);
            }
        }
    }

    /// <summary>
    /// Returns only the message body with no length prefix, which is the form Deserialize(byte[])
    /// expects.
    /// </summary>
    public static byte[] SerializeToBytes(_IncubationData instance)
    {
      using(var ms = new MemoryStream())
      {
        _IncubationData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count and then the body, the framing DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _IncubationData instance)
    {
        byte[] buffer = _IncubationData.SerializeToBytes(instance);
        uint bufferLength = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, bufferLength);
        stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

}
