/*
 * Encodes and decodes a message that holds a repeated field 1 of nested _OrnamentEffect messages,
 * each stored with length-delimited wire type. Deserializing appends one element for each key 10,
 * handing the stream to _OrnamentEffect.DeserializeLengthDelimited, which reads its own length
 * prefix and stops at its own end. Serializing writes every list element as key 10, followed by
 * the element's byte length and its body. The list starts empty, so a new instance serializes to
 * zero bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class _DBOrnamentEffect
  {
    /// <summary>
    /// Set only when the list property is assigned. Adding to the existing list leaves it false,
    /// and Serialize does not check it.
    /// </summary>
    bool m_isHave_OrnamentEffectList = false;
    
    private List<_OrnamentEffect> m_OrnamentEffectList = new List<_OrnamentEffect>();
    
    public _DBOrnamentEffect ()
    {
    }
    
    public static _DBOrnamentEffect Deserialize(Stream stream)
    {
      _DBOrnamentEffect instance = new _DBOrnamentEffect();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DBOrnamentEffect DeserializeLengthDelimited(Stream stream)
    {
      _DBOrnamentEffect instance = new _DBOrnamentEffect();
      _DBOrnamentEffect.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBOrnamentEffect DeserializeLength(Stream stream, int length)
    {
      _DBOrnamentEffect instance = new _DBOrnamentEffect();
      _DBOrnamentEffect.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBOrnamentEffect Deserialize(byte[] buffer)
    {
      _DBOrnamentEffect instance = new _DBOrnamentEffect();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
	/// <summary>
	/// Decoded elements are appended to the instance's current list, which is not cleared first, so
	/// an instance reused this way collects entries.
	/// </summary>
	public static _DBOrnamentEffect Deserialize(byte[] buffer, _DBOrnamentEffect instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBOrnamentEffect Deserialize(Stream stream, _DBOrnamentEffect instance)
    {
      // Restores a list if a caller assigned null, so the Add calls below have a target. Going
      // through the setter also sets the presence flag.
      if(instance.OrnamentEffectList == null)
        instance.OrnamentEffectList = new List<_OrnamentEffect>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Key 10 is field 1 with length-delimited wire type (1 << 3 | 2). Each occurrence adds
          // one element, kept in the order it appears in the stream.
          case 10:
            instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _DBOrnamentEffect DeserializeLengthDelimited(Stream stream, _DBOrnamentEffect instance)
    {
      if(instance.OrnamentEffectList == null)
        instance.OrnamentEffectList = new List<_OrnamentEffect>();
      // This fixes the outer end offset. Each nested element moves Position forward by its own
      // prefix, so an element that runs past this end is caught by the check after the loop.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 10:
            instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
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

    public static _DBOrnamentEffect DeserializeLength(Stream stream, int length, _DBOrnamentEffect instance)
    {
      if(instance.OrnamentEffectList == null)
        instance.OrnamentEffectList = new List<_OrnamentEffect>();
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 10:
            instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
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

    public static void Serialize(Stream stream, _DBOrnamentEffect instance)
    {
      // A null list writes nothing. A null element, by contrast, reaches
      // _OrnamentEffect.Serialize, which reads instance.has_EffectId and throws.
      if (instance.OrnamentEffectList != null)
      {
        foreach (_OrnamentEffect entry in instance.OrnamentEffectList)
        {
          stream.WriteByte((byte) 10);
          // Each element is first written to a scratch stream, because its length must be known
          // before its body is written.
          using (MemoryStream ms = new MemoryStream())
          {
            _OrnamentEffect.Serialize(ms, entry);
            uint size2 = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, size2);
            // GetBuffer returns the scratch stream's internal array, which can be longer than the
            // data, so only the first size2 bytes are copied. Example: an element with EffectId 3
            // and EffectNum 2 encodes as 08 03 10 02, giving 0A 04 08 03 10 02 in the output.
            stream.Write(ms.GetBuffer(), 0, (int) size2);
          }
        }
      }
    }
    
    public static byte[] SerializeToBytes(_DBOrnamentEffect instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _DBOrnamentEffect instance)
    {
      // The whole list body is built in memory so that its total length can be written ahead of
      // it.
      byte[] buffer = _DBOrnamentEffect.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    


    
    public bool has_OrnamentEffectList
    {
      get{ return this.m_isHave_OrnamentEffectList; }
    }

    public List<_OrnamentEffect> OrnamentEffectList
    {
      get{ return m_OrnamentEffectList; }
      set
      {
        m_OrnamentEffectList = value;
        m_isHave_OrnamentEffectList = true;
      }
    }
  }
  
}
