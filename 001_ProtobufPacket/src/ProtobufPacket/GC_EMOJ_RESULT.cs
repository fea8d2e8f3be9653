/*
 * Encodes and decodes a Protocol Buffers message with three scalar varints (two enum values and a
 * uint) and three repeated fields: plain ints, plus two lists of nested messages that are parsed
 * and written through those types' own methods. The three Deserialize loops stop at end of stream,
 * at a varint length prefix, or at a byte count from the caller. Each loop first makes sure the
 * lists are non-null, then sets scalars through their setters and appends repeated entries.
 * Serialize always writes both enum fields, writes EmojOwn only when its has_ flag is set, and
 * writes one key per list element.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_EMOJ_RESULT
  {
    public GC_EMOJ_RESULT() {}
  
    private bool m_isHave_OpTypeRet;
    private EMOJ_SHOP_OP m_OpTypeRet;
    public bool has_OpTypeRet {
      get { return m_isHave_OpTypeRet; }
    }
    public EMOJ_SHOP_OP OpTypeRet {
      get { return m_OpTypeRet; }
      set {
        m_OpTypeRet = value;
        m_isHave_OpTypeRet = true;
      }
    }
    
    
    private bool m_isHave_OpResult;
    private EMOJ_SHOP_OP_RET m_OpResult;
    public bool has_OpResult {
      get { return m_isHave_OpResult; }
    }
    public EMOJ_SHOP_OP_RET OpResult {
      get { return m_OpResult; }
      set {
        m_OpResult = value;
        m_isHave_OpResult = true;
      }
    }
    
    
    private bool m_isHave_EmojOwn;
    private uint m_EmojOwn;
    public bool has_EmojOwn {
      get { return m_isHave_EmojOwn; }
    }
    public uint EmojOwn {
      get { return m_EmojOwn; }
      set {
        m_EmojOwn = value;
        m_isHave_EmojOwn = true;
      }
    }
    
    
    /// <summary>
    /// The has_ flags for the lists change only through the setters. Parsing calls Add on the
    /// existing list, so these flags stay as they were even when entries arrive.
    /// </summary>
    private bool m_isHave_EmojEquipList;
    /// <summary>
    /// Lists start empty rather than null, but the setters accept null, so each Deserialize variant
    /// checks them again before calling Add.
    /// </summary>
    private List<int> m_EmojEquipList = new List<int>();
    public bool has_EmojEquipList {
      get { return m_isHave_EmojEquipList; }
    }
    public List<int> EmojEquipList {
      get { return m_EmojEquipList; }
      set {
        m_EmojEquipList = value;
        m_isHave_EmojEquipList = true;
      }
    }
    
    
    private bool m_isHave_MyLikeInfos;
    private List<_EmojLikeInfo> m_MyLikeInfos = new List<_EmojLikeInfo>();
    public bool has_MyLikeInfos {
      get { return m_isHave_MyLikeInfos; }
    }
    public List<_EmojLikeInfo> MyLikeInfos {
      get { return m_MyLikeInfos; }
      set {
        m_MyLikeInfos = value;
        m_isHave_MyLikeInfos = true;
      }
    }
    
    
    private bool m_isHave_EmojPackInfos;
    private List<_EmojPackInfo> m_EmojPackInfos = new List<_EmojPackInfo>();
    public bool has_EmojPackInfos {
      get { return m_isHave_EmojPackInfos; }
    }
    public List<_EmojPackInfo> EmojPackInfos {
      get { return m_EmojPackInfos; }
      set {
        m_EmojPackInfos = value;
        m_isHave_EmojPackInfos = true;
      }
    }
    
    
    public static GC_EMOJ_RESULT Deserialize(Stream stream)
    {
      var instance = new GC_EMOJ_RESULT();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_EMOJ_RESULT DeserializeLengthDelimited(Stream stream)
    {
      GC_EMOJ_RESULT instance = new GC_EMOJ_RESULT();
      GC_EMOJ_RESULT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_EMOJ_RESULT DeserializeLength(Stream stream, int length)
    {
      GC_EMOJ_RESULT instance = new GC_EMOJ_RESULT();
      GC_EMOJ_RESULT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_EMOJ_RESULT Deserialize(byte[] buffer)
    {
      var instance = new GC_EMOJ_RESULT();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_EMOJ_RESULT Deserialize(byte[] buffer, GC_EMOJ_RESULT instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_EMOJ_RESULT Deserialize(Stream stream, GC_EMOJ_RESULT instance)
    {
      // A null list is replaced through its setter, which also sets that list's has_ flag to true.
      if(instance.EmojEquipList == null)
        instance.EmojEquipList = new List<int>();
      if(instance.MyLikeInfos == null)
        instance.MyLikeInfos = new List<_EmojLikeInfo>();
      if(instance.EmojPackInfos == null)
        instance.EmojPackInfos = new List<_EmojPackInfo>();
      while (true)
      {
        // End of stream is the only normal exit. Entries already in a reused instance's lists are
        // kept, and new ones are appended after them.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
        
          // Keys 8, 16, 24 and 32 are fields 1 to 4 with varint wire type 0; keys 42 and 50 are
          // fields 5 and 6 with wire type 2, which is length-delimited.
          case 8:
            instance.OpTypeRet = (EMOJ_SHOP_OP)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The enum cast accepts any number, so values other than 0 and 1 become unnamed enum
            // values instead of causing an error.
            instance.OpResult = (GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // EmojOwn is read as a 32-bit varint, which matches the WriteUInt32 call in Serialize.
            instance.EmojOwn = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            // Each occurrence of key 32 appends one int, so repeated keys build up the list in
            // stream order.
            instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 42:
            // The nested reader consumes its own length prefix and stops at that limit, which
            // leaves the stream at this message's next key.
            instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 50:
            instance.EmojPackInfos.Add(_EmojPackInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      return instance;
    }
    public static GC_EMOJ_RESULT DeserializeLengthDelimited(Stream stream, GC_EMOJ_RESULT instance)
    {
      if(instance.EmojEquipList == null)
        instance.EmojEquipList = new List<int>();
      if(instance.MyLikeInfos == null)
        instance.MyLikeInfos = new List<_EmojLikeInfo>();
      if(instance.EmojPackInfos == null)
        instance.EmojPackInfos = new List<_EmojPackInfo>();
      // The limit is the prefix value plus the position after the prefix. For example, a prefix of
      // 30 that leaves Position at 5 gives a limit of 35.
      long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        
        switch (keyByte)
        {
        
          case 8:
            instance.OpTypeRet = (EMOJ_SHOP_OP)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.OpResult = (GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.EmojOwn = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 42:
            instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 50:
            instance.EmojPackInfos.Add(_EmojPackInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      // This throws when the last value read, such as a nested message, extended past the limit.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
        
    public static GC_EMOJ_RESULT DeserializeLength(Stream stream, int length, GC_EMOJ_RESULT instance)
    {
      if(instance.EmojEquipList == null)
        instance.EmojEquipList = new List<int>();
      if(instance.MyLikeInfos == null)
        instance.MyLikeInfos = new List<_EmojLikeInfo>();
      if(instance.EmojPackInfos == null)
        instance.EmojPackInfos = new List<_EmojPackInfo>();
      // The caller supplies the byte count, so no prefix is read; otherwise this works the same as
      // the length-delimited loop.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        
        switch (keyByte)
        {
        
          case 8:
            instance.OpTypeRet = (EMOJ_SHOP_OP)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.OpResult = (GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.EmojOwn = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 42:
            instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 50:
            instance.EmojPackInfos.Add(_EmojPackInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, GC_EMOJ_RESULT instance)
    {
      // OpTypeRet and OpResult are written even when unset, as their zero values. The enum values
      // are widened to ulong before varint encoding.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.OpTypeRet);
      
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.OpResult);
      // EmojOwn is the only field gated on its has_ flag. When it is unset it is left out, and a
      // reader filling an existing instance keeps its own value.
      if(instance.has_EmojOwn)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt32(stream, (uint)instance.EmojOwn);
      }
      
      // Repeated ints are written unpacked, with key 32 before every element. Negative values are
      // sign-extended into ten-byte varints.
      if (instance.EmojEquipList != null)
      {
        foreach (int elem in instance.EmojEquipList)
        {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)elem);
        }
      }
      
      if (instance.MyLikeInfos != null)
      {
        foreach (_EmojLikeInfo elem in instance.MyLikeInfos)
        {
          stream.WriteByte(42);
          // Each nested message is first serialized to a scratch stream to learn its size, because
          // the varint length has to come before the body.
          using (var ms = new MemoryStream())
          {
            _EmojLikeInfo.Serialize(ms, elem);
            uint packedSize = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, packedSize);
            // GetBuffer returns the stream's internal array, which can be longer than the data
            // written, so only packedSize bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)packedSize);
          }
        }
      }
      
      if (instance.EmojPackInfos != null)
      {
        foreach (_EmojPackInfo elem in instance.EmojPackInfos)
        {
          stream.WriteByte(50);
          using (var ms = new MemoryStream())
          {
            _EmojPackInfo.Serialize(ms, elem);
            uint packedSize = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(ms.GetBuffer(), 0, (int)packedSize);
          }
        }
      }
      
    }

    public static byte[] SerializeToBytes(GC_EMOJ_RESULT instance)
    {
      using (var ms = new MemoryStream())
      {
      Serialize(ms, instance);
      return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_EMOJ_RESULT instance)
    {
    	// The whole body is built first so its byte count can be written as the varint prefix
    	// ahead of it.
    	byte[] buffer = GC_EMOJ_RESULT.SerializeToBytes(instance);
    	uint bufferLength = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, bufferLength);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// SUCCESS is 0, the enum's default value, and Serialize always writes OpResult, so an OpResult
    /// that was never set goes out as SUCCESS.
    /// </summary>
    public enum EMOJ_SHOP_OP_RET
    {
            
      SUCCESS = 0,
            
      FAILED = 1,
    }
    
    
  }
  
}
