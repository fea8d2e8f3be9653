/*
 * Reads and writes a container message whose only handled field is a repeated list of _LinkObj
 * entries. The three read paths make sure objs exists, then take each key 18 as one nested
 * _LinkObj, read through its length-delimited reader, and skip every other field. They differ only
 * in stopping at end of stream, at a varint length prefix, or at a caller-given length. Serialize
 * writes each entry with its own key and length prefix, the layout these readers expect.
 */
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
[Serializable]
public class _LinkObjs {
    
    public _LinkObjs() {
    }
  /// <summary>
  /// Reads until the stream ends; the nested entry reads still rely on stream.Position.
  /// </summary>
  public static _LinkObjs Deserialize(Stream stream) {
  _LinkObjs instance = new _LinkObjs();
        Deserialize(stream, instance);
        return instance;
  }

  public static _LinkObjs DeserializeLengthDelimited(Stream stream) {
  _LinkObjs instance = new _LinkObjs();
        DeserializeLengthDelimited(stream, instance);
        return instance;
  }

  public static _LinkObjs DeserializeLength(Stream stream, int length) {
  _LinkObjs instance = new _LinkObjs();
        DeserializeLength(stream, length, instance);
        return instance;
  }

  public static _LinkObjs Deserialize(byte[] buffer) {
    _LinkObjs instance = new _LinkObjs();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Entries from the buffer are appended after any already in instance.objs.
  /// </summary>
  public static _LinkObjs Deserialize(byte[] buffer, _LinkObjs instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
         public static _LinkObjs Deserialize(Stream stream, _LinkObjs instance) {
    // Only a list set to null is replaced; the setter also raises has_objs, which items appended
    // by Add below never do.
    if(instance.objs==null)
        instance.objs = new List<_LinkObj>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      
      switch (keyByte)
      {
        // Key 18 = (2 << 3) | 2 is field 2, length-delimited; each occurrence becomes one new list
        // entry, in stream order.
        case 18:
        instance.objs.Add(_LinkObj.DeserializeLengthDelimited(stream));
        continue;
      }
      // Any other key, field 1 included, is decoded and its value skipped; field 0 means the data
      // is not valid protobuf.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static _LinkObjs DeserializeLengthDelimited(Stream stream, _LinkObjs instance) {
    if(instance.objs==null)
        instance.objs = new List<_LinkObj>();
    // The prefix gives the byte count after itself; adding the current position yields the end,
    // and overshooting it throws.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 18:
        instance.objs.Add(_LinkObj.DeserializeLengthDelimited(stream));
        continue;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static _LinkObjs DeserializeLength(Stream stream, int length, _LinkObjs instance) {
    if(instance.objs==null)
        instance.objs = new List<_LinkObj>();
    // The length comes from the caller, so no prefix is read.
    long limit = stream.Position + length;
    while (true) {
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new InvalidOperationException("Read past max limit");
      }
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 18:
        instance.objs.Add(_LinkObj.DeserializeLengthDelimited(stream));
        continue;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
        {
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }
      ProtocolParser.SkipKey(stream, key);
      continue;
    }
  
  return instance;
  }

  public static void Serialize(Stream stream, _LinkObjs instance) {
        // A null or empty list writes nothing, giving an empty message that reads back as an empty
        // objs list.
        if(instance.objs != null)
        {
          foreach(var item in instance.objs)
          {
            stream.WriteByte(18);
            // Each entry is buffered to learn its length before the prefix is written; only length
            // bytes of GetBuffer are copied.
            using(var memStream = new MemoryStream())
            {
              _LinkObj.Serialize(memStream, item);
              uint length = (uint)memStream.Length;
              ProtocolParser.WriteUInt32(stream, length);
              stream.Write(memStream.GetBuffer(), 0, (int)length);
            }
          }
        }
  }

  
  public static byte[] SerializeToBytes(_LinkObjs instance) {
    using (var ms = new MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  /// <summary>
  /// Varint byte count first, then the message bytes.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, _LinkObjs instance) {
    byte[] buffer = _LinkObjs.SerializeToBytes(instance);
    uint length = (uint)buffer.Length;
    ProtocolParser.WriteUInt32(stream, length);
    stream.Write(buffer, 0, buffer.Length);
  }
    /// <summary>
    /// has_objs stays false after a read into a fresh instance, so check objs.Count rather than the
    /// flag to see whether entries arrived.
    /// </summary>
    private bool  m_isHave_objs= false;
        public bool has_objs
        {
            get{ return m_isHave_objs;}
        }
        private List<_LinkObj> m_objs = new List<_LinkObj>();
        public List<_LinkObj> objs
        {
            get{ return m_objs;}
            set { m_objs = value;m_isHave_objs = true;}
        }

}
  }
