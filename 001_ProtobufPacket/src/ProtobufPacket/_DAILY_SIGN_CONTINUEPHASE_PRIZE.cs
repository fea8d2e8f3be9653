/*
 * Encodes and decodes a message with three optional varint fields in protocol buffer wire format:
 * tabId as field 1 (integer), and isGot and canOpen as fields 2 and 3 (booleans). Every
 * Deserialize overload ends in one of three read loops. These loops share the same field switch
 * and differ only in where they stop: the end of the stream, the end given by a varint length
 * prefix, or a length the caller passes. Each setter records presence in its own flag, and
 * Serialize writes only the flagged fields, in order 1, 2, 3.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class _DAILY_SIGN_CONTINUEPHASE_PRIZE
  {
    /// <summary>
    /// These flags are set only by the matching setters and never reset. They decide what Serialize
    /// emits, so a boolean that was assigned false is still written.
    /// </summary>
    bool m_isHave_tabId = false;
    bool m_isHave_isGot = false;
    bool m_isHave_canOpen = false;
    
    private int m_tabId;
    private bool m_isGot;
    private bool m_canOpen;
    
    public _DAILY_SIGN_CONTINUEPHASE_PRIZE ()
    {
    }
    
    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE Deserialize(Stream stream)
    {
      _DAILY_SIGN_CONTINUEPHASE_PRIZE instance = new _DAILY_SIGN_CONTINUEPHASE_PRIZE();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE DeserializeLengthDelimited(Stream stream)
    {
      _DAILY_SIGN_CONTINUEPHASE_PRIZE instance = new _DAILY_SIGN_CONTINUEPHASE_PRIZE();
      _DAILY_SIGN_CONTINUEPHASE_PRIZE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE DeserializeLength(Stream stream, int length)
    {
      _DAILY_SIGN_CONTINUEPHASE_PRIZE instance = new _DAILY_SIGN_CONTINUEPHASE_PRIZE();
      _DAILY_SIGN_CONTINUEPHASE_PRIZE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE Deserialize(byte[] buffer)
    {
      _DAILY_SIGN_CONTINUEPHASE_PRIZE instance = new _DAILY_SIGN_CONTINUEPHASE_PRIZE();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
	/// <summary>
	/// Reusing an instance merges into it: fields missing from the buffer keep their earlier values
	/// and flags.
	/// </summary>
	public static _DAILY_SIGN_CONTINUEPHASE_PRIZE Deserialize(byte[] buffer, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE Deserialize(Stream stream, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      // Fields may arrive in any order, and a key that repeats overwrites the earlier value.
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type (field << 3 | 0).
          case 8:
            instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isGot =  ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.canOpen =  ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Unknown keys are skipped according to their wire type, so extra fields from a sender
            // do not break decoding. Field 0 is rejected as corrupt.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE DeserializeLengthDelimited(Stream stream, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      // The prefix is turned into an absolute end offset. Example: a prefix of 4 read while
      // Position is then 10 gives an end of 14, and the loop stops once Position reaches 14.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        // Running out of data before the end offset is an error here, whereas in the unbounded
        // reader -1 simply ends the message.
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isGot =  ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.canOpen =  ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // This is reached only when the last value read overran the end offset.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _DAILY_SIGN_CONTINUEPHASE_PRIZE DeserializeLength(Stream stream, int length, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      // The caller supplies the body length directly; no prefix is consumed from the stream.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isGot =  ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.canOpen =  ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      // Example: tabId 5 and isGot true, with canOpen never set, produce 08 05 10 01. An instance
      // on which no setter ran produces no bytes at all.
      if (instance.has_tabId)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.tabId);
      }
      if (instance.has_isGot)
      {
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteBool(stream, instance.isGot);
      }
      if (instance.has_canOpen)
      {
        stream.WriteByte((byte) 24);
        ProtocolParser.WriteBool(stream, instance.canOpen);
      }
    }
    
    public static byte[] SerializeToBytes(_DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _DAILY_SIGN_CONTINUEPHASE_PRIZE instance)
    {
      // The body length is written as a varint ahead of the body, for example 04 08 05 10 01 for
      // the message above, and DeserializeLengthDelimited reads it in that form.
      byte[] buffer = _DAILY_SIGN_CONTINUEPHASE_PRIZE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    


    
    public bool has_tabId
    {
      get{ return this.m_isHave_tabId; }
    }

    public int tabId
    {
      get{ return m_tabId; }
      set
      {
        m_tabId = value;
        m_isHave_tabId = true;
      }
    }
    public bool has_isGot
    {
      get{ return this.m_isHave_isGot; }
    }

    public bool isGot
    {
      get{ return m_isGot; }
      set
      {
        m_isGot = value;
        m_isHave_isGot = true;
      }
    }
    public bool has_canOpen
    {
      get{ return this.m_isHave_canOpen; }
    }

    public bool canOpen
    {
      get{ return m_canOpen; }
      set
      {
        m_canOpen = value;
        m_isHave_canOpen = true;
      }
    }
  }
  
}
