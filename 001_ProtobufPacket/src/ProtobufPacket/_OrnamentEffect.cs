/*
 * Encodes and decodes a message with three optional integer fields, EffectId, EffectNum and
 * NewNum, carried as fields 1 to 3 with varint wire type in protocol buffer format. It is the
 * element type of _DBOrnamentEffect's list, which calls DeserializeLengthDelimited to read each
 * entry and Serialize to write it. Each setter marks its field present, and Serialize emits only
 * the present fields. The Deserialize overloads share the same field switch and differ only in how
 * far they read.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class _OrnamentEffect
  {
    /// <summary>
    /// Each flag is set only by its setter and never cleared. An assigned 0 therefore still counts
    /// as present and is written.
    /// </summary>
    bool m_isHave_EffectId = false;
    bool m_isHave_EffectNum = false;
    bool m_isHave_NewNum = false;
    
    private int m_EffectId;
    private int m_EffectNum;
    /// <summary>
    /// 新获得
    /// </summary>
    private int m_NewNum;
    
    public _OrnamentEffect ()
    {
    }
    
    public static _OrnamentEffect Deserialize(Stream stream)
    {
      _OrnamentEffect instance = new _OrnamentEffect();
      Deserialize(stream, instance);
      return instance;
    }

    public static _OrnamentEffect DeserializeLengthDelimited(Stream stream)
    {
      _OrnamentEffect instance = new _OrnamentEffect();
      _OrnamentEffect.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _OrnamentEffect DeserializeLength(Stream stream, int length)
    {
      _OrnamentEffect instance = new _OrnamentEffect();
      _OrnamentEffect.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _OrnamentEffect Deserialize(byte[] buffer)
    {
      _OrnamentEffect instance = new _OrnamentEffect();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
	/// <summary>
	/// Fills an existing instance without resetting it, so fields missing from the buffer keep
	/// their earlier values.
	/// </summary>
	public static _OrnamentEffect Deserialize(byte[] buffer, _OrnamentEffect instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _OrnamentEffect Deserialize(Stream stream, _OrnamentEffect instance)
    {
      // Ends only when ReadByte returns -1, so the rest of the stream is taken as this one
      // message.
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Keys 8, 16 and 24 are fields 1 to 3 with varint wire type. The int cast keeps the low
          // 32 bits, so a negative value, which Serialize sign-extends to 64 bits, comes back
          // unchanged.
          case 8:
            instance.EffectId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EffectNum = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewNum = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unknown keys are decoded from the byte already read and their values skipped. Field
            // 0 signals corrupt input and aborts.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _OrnamentEffect DeserializeLengthDelimited(Stream stream, _OrnamentEffect instance)
    {
      // This is the path _DBOrnamentEffect takes for each list element. Stopping exactly at the
      // end offset leaves the stream positioned on the next outer key. Example: prefix 04 followed
      // by 08 03 10 02 yields EffectId 3 and EffectNum 2.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        // Data that ends before the prefix's length is reached counts as truncation, not as the
        // end of the message.
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.EffectId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EffectNum = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewNum = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // This is reached only when the final value read overran the end offset, which means the
      // prefix and the body disagree.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _OrnamentEffect DeserializeLength(Stream stream, int length, _OrnamentEffect instance)
    {
      // The end offset comes from the caller's length; no prefix is read from the stream.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.EffectId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EffectNum = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewNum = (int) ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, _OrnamentEffect instance)
    {
      // Fields are written in order 1, 2, 3. Example: EffectId 7 and NewNum 1, with EffectNum
      // never set, give 08 07 18 01.
      if (instance.has_EffectId)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.EffectId);
      }
      if (instance.has_EffectNum)
      {
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.EffectNum);
      }
      if (instance.has_NewNum)
      {
        stream.WriteByte((byte) 24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.NewNum);
      }
    }
    
    public static byte[] SerializeToBytes(_OrnamentEffect instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _OrnamentEffect instance)
    {
      // Writes the varint body length and then the body, the form that DeserializeLengthDelimited
      // expects.
      byte[] buffer = _OrnamentEffect.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    


    
    public bool has_EffectId
    {
      get{ return this.m_isHave_EffectId; }
    }

    public int EffectId
    {
      get{ return m_EffectId; }
      set
      {
        m_EffectId = value;
        m_isHave_EffectId = true;
      }
    }
    public bool has_EffectNum
    {
      get{ return this.m_isHave_EffectNum; }
    }

    public int EffectNum
    {
      get{ return m_EffectNum; }
      set
      {
        m_EffectNum = value;
        m_isHave_EffectNum = true;
      }
    }
    public bool has_NewNum
    {
      get{ return this.m_isHave_NewNum; }
    }

    // 新获得
    public int NewNum
    {
      get{ return m_NewNum; }
      set
      {
        m_NewNum = value;
        m_isHave_NewNum = true;
      }
    }
  }
  
}
