/*
 * Reads and writes a link message in the protocol buffers wire format: a link type, a download
 * index, repeated lists of numbers and strings, repeated nested _CARD and _QUARTZ messages, and
 * one nested _MsdkPlatData. Each of the three read paths first sets linkType and downloadIndex to
 * fixed starting values and makes sure every list exists. It then runs the same field switch,
 * stopping at end of stream, at a varint length prefix, or at a caller-given length. Repeated
 * fields are appended to whatever the lists already hold, so reading into a reused instance
 * accumulates entries. Serialize writes the fields in field-number order, and the byte-array and
 * length-delimited writers wrap it.
 */
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket
{
[Serializable]
public class _LinkObj {
    
    public _LinkObj() {
    }
  /// <summary>
  /// Reads to the end of the stream, so the stream must hold this one message; the nested card,
  /// quartz and platform reads still use stream.Position.
  /// </summary>
  public static _LinkObj Deserialize(Stream stream) {
  _LinkObj instance = new _LinkObj();
        Deserialize(stream, instance);
        return instance;
  }

  public static _LinkObj DeserializeLengthDelimited(Stream stream) {
  _LinkObj instance = new _LinkObj();
        DeserializeLengthDelimited(stream, instance);
        return instance;
  }

  public static _LinkObj DeserializeLength(Stream stream, int length) {
  _LinkObj instance = new _LinkObj();
        DeserializeLength(stream, length, instance);
        return instance;
  }

  /// <summary>
  /// The array is read as one whole message.
  /// </summary>
  public static _LinkObj Deserialize(byte[] buffer) {
    _LinkObj instance = new _LinkObj();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Fills an existing instance, so its lists keep their old entries and the new ones are appended
  /// after them.
  /// </summary>
  public static _LinkObj Deserialize(byte[] buffer, _LinkObj instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
         public static _LinkObj Deserialize(Stream stream, _LinkObj instance) {
    // These go through the setters, so after any read has_linkType and has_downloadIndex are true
    // even when the data held neither field; downloadIndex reads as -1 when absent.
    instance.linkType = LINKTYPE.LINK_NONE;
    instance.downloadIndex = -1;
    // The lists already start non-null from their field initialisers, so these only act when a
    // caller has set a list to null; they use the setter, which raises the has_ flag, whereas
    // items added by the switch below do not.
    if(instance.paramsUint64==null)
        instance.paramsUint64 = new List<ulong>();
    if(instance.paramsInt32==null)
        instance.paramsInt32 = new List<int>();
    if(instance.paramsStr==null)
        instance.paramsStr = new List<string>();
    if(instance.paramsCard==null)
        instance.paramsCard = new List<_CARD>();
    if(instance.paramsQuartz==null)
        instance.paramsQuartz = new List<_QUARTZ>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      
      switch (keyByte)
      {
        // Key 8 = (1 << 3) | 0 is field 1 as a varint; the number is cast straight to LINKTYPE,
        // whether or not it names a declared member.
        case 8:
          instance.linkType = (LINKTYPE)(int) ProtocolParser.ReadUInt64(stream);
        continue;
        case 16:
          // Key 16 is field 2; the 64-bit varint is cut to int, so a sign-extended negative comes
          // back as its int value.
          instance.downloadIndex = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        // Keys 24 and 32 are fields 3 and 4 with one element per key; the packed form of these
        // fields would arrive as key 26 or 34 and reach the skip path below.
        case 24:
        instance.paramsUint64.Add(ProtocolParser.ReadUInt64(stream));
        continue;
        case 32:
        instance.paramsInt32.Add((int)ProtocolParser.ReadUInt64(stream));
        continue;
        // Keys 42, 50 and 58 are fields 5 to 7, each length-delimited; every occurrence adds one
        // list element, in stream order.
        case 42:
        instance.paramsStr.Add(ProtocolParser.ReadString(stream));
        continue;
        case 50:
        instance.paramsCard.Add(_CARD.DeserializeLengthDelimited(stream));
        continue;
        case 58:
        instance.paramsQuartz.Add(_QUARTZ.DeserializeLengthDelimited(stream));
        continue;
        // Key 66 is field 8; a second occurrence merges into the existing object instead of
        // replacing it.
        case 66:
        if(instance.paramsMsdkPlatData == null)
          instance.paramsMsdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
        else
          _MsdkPlatData.DeserializeLengthDelimited(stream, instance.paramsMsdkPlatData);
        continue;
      }
      // Keys not matched above, including multi-byte keys for higher field numbers, are decoded
      // and skipped by wire type; field 0 is invalid in the format.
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

  public static _LinkObj DeserializeLengthDelimited(Stream stream, _LinkObj instance) {
    instance.linkType = LINKTYPE.LINK_NONE;
    instance.downloadIndex = -1;
    if(instance.paramsUint64==null)
        instance.paramsUint64 = new List<ulong>();
    if(instance.paramsInt32==null)
        instance.paramsInt32 = new List<int>();
    if(instance.paramsStr==null)
        instance.paramsStr = new List<string>();
    if(instance.paramsCard==null)
        instance.paramsCard = new List<_CARD>();
    if(instance.paramsQuartz==null)
        instance.paramsQuartz = new List<_QUARTZ>();
    // The byte count is read first and turned into an absolute end position; reading stops exactly
    // there, and overshooting it throws.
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
      // Running out of data before the declared length is an error here, unlike the read-to-end
      // form.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.linkType = (LINKTYPE)(int) ProtocolParser.ReadUInt64(stream);
        continue;
        case 16:
          instance.downloadIndex = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 24:
        instance.paramsUint64.Add(ProtocolParser.ReadUInt64(stream));
        continue;
        case 32:
        instance.paramsInt32.Add((int)ProtocolParser.ReadUInt64(stream));
        continue;
        case 42:
        instance.paramsStr.Add(ProtocolParser.ReadString(stream));
        continue;
        case 50:
        instance.paramsCard.Add(_CARD.DeserializeLengthDelimited(stream));
        continue;
        case 58:
        instance.paramsQuartz.Add(_QUARTZ.DeserializeLengthDelimited(stream));
        continue;
        case 66:
        if(instance.paramsMsdkPlatData == null)
          instance.paramsMsdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
        else
          _MsdkPlatData.DeserializeLengthDelimited(stream, instance.paramsMsdkPlatData);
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

  public static _LinkObj DeserializeLength(Stream stream, int length, _LinkObj instance) {
    instance.linkType = LINKTYPE.LINK_NONE;
    instance.downloadIndex = -1;
    if(instance.paramsUint64==null)
        instance.paramsUint64 = new List<ulong>();
    if(instance.paramsInt32==null)
        instance.paramsInt32 = new List<int>();
    if(instance.paramsStr==null)
        instance.paramsStr = new List<string>();
    if(instance.paramsCard==null)
        instance.paramsCard = new List<_CARD>();
    if(instance.paramsQuartz==null)
        instance.paramsQuartz = new List<_QUARTZ>();
    // The caller supplies the byte count, so no prefix is read; the stream must still report
    // Position.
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
        case 8:
          instance.linkType = (LINKTYPE)(int) ProtocolParser.ReadUInt64(stream);
        continue;
        case 16:
          instance.downloadIndex = (int)ProtocolParser.ReadUInt64(stream);
        continue;
        case 24:
        instance.paramsUint64.Add(ProtocolParser.ReadUInt64(stream));
        continue;
        case 32:
        instance.paramsInt32.Add((int)ProtocolParser.ReadUInt64(stream));
        continue;
        case 42:
        instance.paramsStr.Add(ProtocolParser.ReadString(stream));
        continue;
        case 50:
        instance.paramsCard.Add(_CARD.DeserializeLengthDelimited(stream));
        continue;
        case 58:
        instance.paramsQuartz.Add(_QUARTZ.DeserializeLengthDelimited(stream));
        continue;
        case 66:
        if(instance.paramsMsdkPlatData == null)
          instance.paramsMsdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
        else
          _MsdkPlatData.DeserializeLengthDelimited(stream, instance.paramsMsdkPlatData);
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

  public static void Serialize(Stream stream, _LinkObj instance) {
        // linkType is left out whenever its numeric value is 0, whatever has_linkType says; the
        // reader then keeps its LINK_NONE starting value.
        if((int)instance.linkType != 0)
        {
          stream.WriteByte(8);
          ProtocolParser.WriteUInt64(stream, (ulong)instance.linkType);
        }
        // downloadIndex is written whenever its flag is set, and every read sets that flag, so an
        // object read and written again always carries it; its default -1 is sign-extended to
        // ulong and costs ten varint bytes.
        if(instance.has_downloadIndex)
        {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, (ulong)instance.downloadIndex);
        }
        // Each element gets its own key byte (24 here), never the packed form, matching the only
        // form the reader handles.
        if(instance.paramsUint64 != null)
        {
          foreach(var item in instance.paramsUint64)
          {
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)item);
          }
        }
        if(instance.paramsInt32 != null)
        {
          foreach(var item in instance.paramsInt32)
          {
            // A negative element is sign-extended to ulong, so -5 goes out as ten varint bytes and
            // reads back as -5 after the int cast.
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)item);
          }
        }
        if(instance.paramsStr != null)
        {
          foreach(var item in instance.paramsStr)
          {
            stream.WriteByte(42);
          // A null entry makes Encoding.UTF8.GetBytes throw ArgumentNullException, and bytes
          // already written stay in the stream.
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
          }
        }
        if(instance.paramsCard != null)
        {
          foreach(var item in instance.paramsCard)
          {
            stream.WriteByte(50);
            // Each card is written to a scratch stream first so its length prefix can precede it;
            // only length bytes of GetBuffer are copied, because the buffer may be larger than the
            // data.
            using(var memStream = new MemoryStream())
            {
              _CARD.Serialize(memStream, item);
              uint length = (uint)memStream.Length;
              ProtocolParser.WriteUInt32(stream, length);
              stream.Write(memStream.GetBuffer(), 0, (int)length);
            }
          }
        }
        if(instance.paramsQuartz != null)
        {
          foreach(var item in instance.paramsQuartz)
          {
            stream.WriteByte(58);
            using(var memStream = new MemoryStream())
            {
              _QUARTZ.Serialize(memStream, item);
              uint length = (uint)memStream.Length;
              ProtocolParser.WriteUInt32(stream, length);
              stream.Write(memStream.GetBuffer(), 0, (int)length);
            }
          }
        }
        // Left out when null, so a reader filling a fresh instance leaves the property null.
        if(instance.paramsMsdkPlatData != null)
        {
          stream.WriteByte(66);
          using(var memStream = new MemoryStream())
          {
          _MsdkPlatData.Serialize(memStream, instance.paramsMsdkPlatData);
          uint length = (uint)memStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(memStream.GetBuffer(), 0, (int)length);
          }
            }
  }

  
  /// <summary>
  /// ToArray returns only the written bytes.
  /// </summary>
  public static byte[] SerializeToBytes(_LinkObj instance) {
    using (var ms = new MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  /// <summary>
  /// Writes the varint byte count and then the message, the layout that DeserializeLengthDelimited
  /// here and the _LinkObjs reader expect.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, _LinkObj instance) {
    byte[] buffer = _LinkObj.SerializeToBytes(instance);
    uint length = (uint)buffer.Length;
    ProtocolParser.WriteUInt32(stream, length);
    stream.Write(buffer, 0, buffer.Length);
  }
    /// <summary>
    /// Each has_ flag is raised only by its setter and never cleared; the list flags stay false
    /// when items are only added to the existing list.
    /// </summary>
    private bool  m_isHave_linkType= false;
        public bool has_linkType
        {
            get{ return m_isHave_linkType;}
        }
        private LINKTYPE m_linkType;
        public LINKTYPE linkType
        {
            get{ return m_linkType;}
            set { m_linkType = value;m_isHave_linkType = true;}
        }
  private bool  m_isHave_downloadIndex= false;
        public bool has_downloadIndex
        {
            get{ return m_isHave_downloadIndex;}
        }
        private int m_downloadIndex;
        public int downloadIndex
        {
            get{ return m_downloadIndex;}
            set { m_downloadIndex = value;m_isHave_downloadIndex = true;}
        }
  private bool  m_isHave_paramsUint64= false;
        public bool has_paramsUint64
        {
            get{ return m_isHave_paramsUint64;}
        }
        /// <summary>
        /// Initialised empty, so a new instance serializes no elements for this field instead of
        /// needing a null check.
        /// </summary>
        private List<ulong> m_paramsUint64 = new List<ulong>();
        public List<ulong> paramsUint64
        {
            get{ return m_paramsUint64;}
            set { m_paramsUint64 = value;m_isHave_paramsUint64 = true;}
        }
  private bool  m_isHave_paramsInt32= false;
        public bool has_paramsInt32
        {
            get{ return m_isHave_paramsInt32;}
        }
        private List<int> m_paramsInt32 = new List<int>();
        public List<int> paramsInt32
        {
            get{ return m_paramsInt32;}
            set { m_paramsInt32 = value;m_isHave_paramsInt32 = true;}
        }
  private bool  m_isHave_paramsStr= false;
        public bool has_paramsStr
        {
            get{ return m_isHave_paramsStr;}
        }
        private List<string> m_paramsStr = new List<string>();
        public List<string> paramsStr
        {
            get{ return m_paramsStr;}
            set { m_paramsStr = value;m_isHave_paramsStr = true;}
        }
  private bool  m_isHave_paramsCard= false;
        public bool has_paramsCard
        {
            get{ return m_isHave_paramsCard;}
        }
        private List<_CARD> m_paramsCard = new List<_CARD>();
        public List<_CARD> paramsCard
        {
            get{ return m_paramsCard;}
            set { m_paramsCard = value;m_isHave_paramsCard = true;}
        }
  private bool  m_isHave_paramsQuartz= false;
        public bool has_paramsQuartz
        {
            get{ return m_isHave_paramsQuartz;}
        }
        private List<_QUARTZ> m_paramsQuartz = new List<_QUARTZ>();
        public List<_QUARTZ> paramsQuartz
        {
            get{ return m_paramsQuartz;}
            set { m_paramsQuartz = value;m_isHave_paramsQuartz = true;}
        }
  private bool  m_isHave_paramsMsdkPlatData= false;
        public bool has_paramsMsdkPlatData
        {
            get{ return m_isHave_paramsMsdkPlatData;}
        }
        private _MsdkPlatData m_paramsMsdkPlatData;
        public _MsdkPlatData paramsMsdkPlatData
        {
            get{ return m_paramsMsdkPlatData;}
            set { m_paramsMsdkPlatData = value;m_isHave_paramsMsdkPlatData = true;}
        }

}
  }
