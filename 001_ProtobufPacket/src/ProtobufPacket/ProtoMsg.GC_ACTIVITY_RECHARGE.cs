/*
 * Encodes and decodes a message whose only field, RechargeInfo (field 1), is a nested
 * _DBActivityRecharge message sent length-delimited. Parsing hands the nested bytes to
 * _DBActivityRecharge.DeserializeLengthDelimited. That call creates a new object when none exists,
 * or merges into the existing one. Writing serializes the nested object into a scratch buffer
 * first so its byte length can go before it. The unbounded Deserialize overloads read to the end
 * of the stream, and DeserializeLength stops at a given byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_ACTIVITY_RECHARGE {

    /// <summary>
    /// Set by any assignment to RechargeInfo, including null, so it can be true while RechargeInfo
    /// is null.
    /// </summary>
    bool m_isHave_RechargeInfo = false;
    private _DBActivityRecharge  m_RechargeInfo;
    public bool has_RechargeInfo
    {
      get{ return m_isHave_RechargeInfo; }
    }
    public _DBActivityRecharge RechargeInfo
    {
      get { return m_RechargeInfo; }
      // Stores the reference itself, so later changes to the assigned object show up in the next
      // Serialize.
      set
      {
        m_RechargeInfo = value;
        m_isHave_RechargeInfo = true;
      }
    }

    public static GC_ACTIVITY_RECHARGE Deserialize(global::System.IO.Stream stream)
    {
      GC_ACTIVITY_RECHARGE instance = new GC_ACTIVITY_RECHARGE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ACTIVITY_RECHARGE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_ACTIVITY_RECHARGE instance = new GC_ACTIVITY_RECHARGE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ACTIVITY_RECHARGE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_ACTIVITY_RECHARGE instance = new GC_ACTIVITY_RECHARGE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ACTIVITY_RECHARGE Deserialize(byte[] buffer)
    {
      GC_ACTIVITY_RECHARGE instance = new GC_ACTIVITY_RECHARGE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// If the instance already holds a RechargeInfo, the parsed nested fields are merged into that
    /// same object.
    /// </summary>
    public static GC_ACTIVITY_RECHARGE Deserialize(byte[] buffer, GC_ACTIVITY_RECHARGE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_ACTIVITY_RECHARGE Deserialize(global::System.IO.Stream stream, GC_ACTIVITY_RECHARGE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          break;
        }
        switch (keyByte)
        {
            // Key byte 10 is (1 << 3) | 2, field 1 with wire type 2 (length-delimited). Field 1
            // with any other wire type is skipped by default.
            case 10:
              // Reusing an existing nested object merges a repeated field 1 into it, rather than
              // replacing it with the latest copy.
              if(instance.RechargeInfo == null)
                instance.RechargeInfo = _DBActivityRecharge.DeserializeLengthDelimited(stream);
              else
                _DBActivityRecharge.DeserializeLengthDelimited(stream, instance.RechargeInfo);
              continue;
          
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 cannot appear in valid input, so parsing stops with an exception.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // Unknown fields are skipped by wire type, which keeps the reader positioned on the
            // next key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

    public static GC_ACTIVITY_RECHARGE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ACTIVITY_RECHARGE instance)
    {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Reads the varint body length, then parses only that many bytes as this message.
      return DeserializeLength(stream, (int)length, instance);
    }


    public static GC_ACTIVITY_RECHARGE DeserializeLength(global::System.IO.Stream stream, int length, GC_ACTIVITY_RECHARGE instance)
    {
      // Needs a readable Position. For example, Position 10 and length 6 make the loop stop at
      // byte 16.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Past the limit means the nested message's own length ran beyond this message's
          // declared end.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          // The declared length promised more bytes than the stream held, so this is an error
          // rather than a normal stop.
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
            case 10:
              if(instance.RechargeInfo == null)
                instance.RechargeInfo = _DBActivityRecharge.DeserializeLengthDelimited(stream);
              else
                _DBActivityRecharge.DeserializeLengthDelimited(stream, instance.RechargeInfo);
              continue;
          
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

  
    public static void Serialize(global::System.IO.Stream stream, GC_ACTIVITY_RECHARGE instance)
    { 
      // A null RechargeInfo writes nothing, so the message body is empty and reads back with
      // has_RechargeInfo false.
      if(instance.RechargeInfo != null)
      {
        stream.WriteByte((byte)10);
        // The scratch stream is needed because the length prefix must be written before the nested
        // bytes, and their size is unknown until they are serialized.
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBActivityRecharge.Serialize(ms, instance.RechargeInfo);
          var msLength = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
          // GetBuffer returns the internal array, which can be larger than the data written, so
          // only the first msLength bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)msLength);
        }
      }
    
    }

    public static byte[] SerializeToBytes(GC_ACTIVITY_RECHARGE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ACTIVITY_RECHARGE instance)
    {
      // With a null RechargeInfo the buffer is empty, so this writes a single 00 length byte.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
