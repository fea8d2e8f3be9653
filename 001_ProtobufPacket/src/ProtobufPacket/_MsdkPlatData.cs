/*
 * Holds four optional platform-related values as protocol buffer fields 1 to 4, three integers and
 * one boolean, each with a has_ flag raised by its setter. Unlike the other messages, every
 * Deserialize variant first assigns defaults of -1, false, -1 and -1, then overwrites them with
 * whatever fields appear on the wire. Those defaults go through the setters, so after any
 * deserialization all four has_ flags are true and Serialize writes all four fields, default
 * values included. The byte-array, stream, fixed-length and length-prefixed readers share this
 * reset and one decoding loop.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class _MsdkPlatData {
    /// <summary>
    /// Each value has a presence flag that only its setter raises; a freshly constructed instance
    /// has every flag false and serializes to zero bytes.
    /// </summary>
    private bool m_isHave_platId;
    private int m_platId;
    private bool m_isHave_isTodayLoginFromGameCenter;
    private bool m_isTodayLoginFromGameCenter;
    private bool m_isHave__qqSVipEndTime;
    private int m__qqSVipEndTime;
    private bool m_isHave_systemplatid;
    private int m_systemplatid;




    public _MsdkPlatData() {
    }

    public static _MsdkPlatData Deserialize(global::System.IO.Stream stream) {
      _MsdkPlatData instance = new _MsdkPlatData();
      Deserialize(stream, instance);
      return instance;
    }

    public static _MsdkPlatData DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _MsdkPlatData instance = new _MsdkPlatData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _MsdkPlatData DeserializeLength(global::System.IO.Stream stream, int length) {
      _MsdkPlatData instance = new _MsdkPlatData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _MsdkPlatData Deserialize(byte[] buffer) {
      // An empty buffer still yields platId -1, isTodayLoginFromGameCenter false and the other two
      // at -1, all of them flagged.
      _MsdkPlatData instance = new _MsdkPlatData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reading into an existing instance resets all four values to the defaults first, so earlier
    /// values never survive a read, even when the buffer omits them.
    /// </summary>
    public static _MsdkPlatData Deserialize(byte[] buffer, _MsdkPlatData instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _MsdkPlatData Deserialize(global::System.IO.Stream stream, _MsdkPlatData instance) {
      // The reset runs before any byte is read, so it applies even when the stream is already at
      // its end.
      instance.platId = -1;
      instance.isTodayLoginFromGameCenter = false;
      instance._qqSVipEndTime = -1;
      instance.systemplatid = -1;
      while (true)
      {
        // Tag bytes 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; field 2 is read as a
        // bool and the rest as int.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.platId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isTodayLoginFromGameCenter = ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            // The 64-bit varint is truncated to int, so the -1 defaults and other negatives
            // survive a round trip through the sign-extended ten-byte form that Serialize writes.
            instance._qqSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other tags are skipped as unknown fields; a field number of 0 aborts with an
            // exception.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if ((int) field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }

    public static _MsdkPlatData DeserializeLengthDelimited(global::System.IO.Stream stream, _MsdkPlatData instance) {
      instance.platId = -1;
      instance.isTodayLoginFromGameCenter = false;
      instance._qqSVipEndTime = -1;
      instance.systemplatid = -1;
      // The defaults are set before the length prefix is read, so the instance is already reset
      // even if reading the prefix throws.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          // Ending past the computed end means the last value overran the declared length, which
          // throws instead of reading into the next message.
          if (stream.Position != num2)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num3 = stream.ReadByte();
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.platId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.isTodayLoginFromGameCenter = ProtocolParser.ReadBool(stream);
              continue;
            case 24:
              instance._qqSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if ((int) field != 0)
              {
                ProtocolParser.SkipKey(stream, key);
                continue;
              }
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }

    public static _MsdkPlatData DeserializeLength(global::System.IO.Stream stream, int length, _MsdkPlatData instance) {
      instance.platId = -1;
      instance.isTodayLoginFromGameCenter = false;
      instance._qqSVipEndTime = -1;
      instance.systemplatid = -1;
      // The caller's length sets the end; a length of 0 still applies the defaults and returns
      // them flagged.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.platId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.isTodayLoginFromGameCenter = ProtocolParser.ReadBool(stream);
              continue;
            case 24:
              instance._qqSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if ((int) field != 0)
              {
                ProtocolParser.SkipKey(stream, key);
                continue;
              }
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _MsdkPlatData instance) {
      // Fields are written in number order when flagged; since a deserialized instance has all
      // four flagged, one read from an empty body writes back 35 bytes: three tag bytes each
      // followed by a ten-byte varint -1, plus 10 00 for the bool.
      if (instance.has_platId) {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.platId);
      }
      if (instance.has_isTodayLoginFromGameCenter) {
        stream.WriteByte((byte)16);
        ProtocolParser.WriteBool(stream, instance.isTodayLoginFromGameCenter);
      }
      if (instance.has__qqSVipEndTime) {
        stream.WriteByte((byte)24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance._qqSVipEndTime);
      }
      if (instance.has_systemplatid) {
        stream.WriteByte((byte)32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.systemplatid);
      }
    }

    public static byte[] SerializeToBytes(_MsdkPlatData instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MsdkPlatData instance) {
      
      // Buffering first supplies the length prefix; for the 35-byte all-default body the prefix is
      // the single byte 0x23.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_platId {get{return m_isHave_platId;}}
    public int platId
    {
      get{ return m_platId; }
      // Any assignment, including the -1 default applied during deserialization, sets the flag,
      // and nothing here clears it.
      set { this.m_platId = value; m_isHave_platId = true;}
    }
    public bool has_isTodayLoginFromGameCenter {get{return m_isHave_isTodayLoginFromGameCenter;}}

    public bool isTodayLoginFromGameCenter
    {
      get{ return m_isTodayLoginFromGameCenter; }
      set { this.m_isTodayLoginFromGameCenter = value; m_isHave_isTodayLoginFromGameCenter = true;}
    }
    public bool has__qqSVipEndTime {get{return m_isHave__qqSVipEndTime;}}

    public int _qqSVipEndTime
    {
      get{ return m__qqSVipEndTime; }
      // Same flag rule as the other properties; the value is kept as a plain int and this class
      // does not interpret it.
      set { this.m__qqSVipEndTime = value; m_isHave__qqSVipEndTime = true;}
    }
    public bool has_systemplatid {get{return m_isHave_systemplatid;}}

    public int systemplatid
    {
      get{ return m_systemplatid; }
      set { this.m_systemplatid = value; m_isHave_systemplatid = true;}
    }

  }

  #endregion
  
}

#endregion Designer generated code
