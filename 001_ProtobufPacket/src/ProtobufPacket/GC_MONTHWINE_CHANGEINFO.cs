/*
 * Encodes and decodes a message whose layout matches the all-info packet: a boolean isBoughtCellar
 * as field 1, repeated MonthWineStepGotReward entries as field 2 and an optional
 * MonthWineStepMission as field 3. Three readers share one key loop and stop at end of stream, at
 * a varint length prefix, or at a caller-supplied byte count; the wrapper overloads create an
 * instance or wrap a byte array and defer to them. Nested values are always length-prefixed, so
 * reading goes through the nested types' DeserializeLengthDelimited and writing sizes each nested
 * value in a scratch stream. Only the boolean's presence is carried by a flag; the list and
 * mission count as present when non-null.
 */
using ProtobufPacket;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_MONTHWINE_CHANGEINFO {
    /// <summary>
    /// Set on the backing field directly, so a fresh instance holds an empty list and still reports
    /// has_stepGotRewards as false.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward> _stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
    private bool _isBoughtCellar;
    public bool isBoughtCellar
    {
      get { return _isBoughtCellar; }
      set { _isBoughtCellar = value; m_isHave_isBoughtCellar = true; }
    }

    /// <summary>
    /// Raised only by assigning the stepGotRewards property; neither appending during decode nor
    /// Serialize touches or reads it.
    /// </summary>
    private bool m_isHave_stepGotRewards = false;
    public bool has_stepGotRewards
    {
        get { return m_isHave_stepGotRewards; }
    }
    public global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward> stepGotRewards
    {
      get { return _stepGotRewards; }
      set { _stepGotRewards = value; m_isHave_stepGotRewards = true; }
    }
    /// <summary>
    /// Null means field 3 is absent; a non-null value is written regardless of has_currStepMission.
    /// </summary>
    private ProtobufPacket.MonthWineStepMission _currStepMission = null;

    /// <summary>
    /// Raised by every assignment, including null and the first decode of field 3.
    /// </summary>
    private bool m_isHave_currStepMission = false;
    public bool has_currStepMission
    {
        get { return m_isHave_currStepMission; }
    }
    public ProtobufPacket.MonthWineStepMission currStepMission
    {
      get { return _currStepMission; }
      set { _currStepMission = value; m_isHave_currStepMission = true; }
    }
    
    public GC_MONTHWINE_CHANGEINFO() {
    }
    public static GC_MONTHWINE_CHANGEINFO Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance = new global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance = new global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO DeserializeLength(global::System.IO.Stream stream, int length) {
      global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance = new global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using without braces wraps just the Deserialize call, so the MemoryStream is disposed
    /// before returning.
    /// </summary>
    public static GC_MONTHWINE_CHANGEINFO Deserialize(byte[] buffer) {
      global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance = new global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into the caller's object, so fields missing from the buffer keep prior values, list
    /// entries accumulate and an existing mission is merged.
    /// </summary>
    public static GC_MONTHWINE_CHANGEINFO Deserialize(byte[] buffer, GC_MONTHWINE_CHANGEINFO instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) {
      // Puts back a list when a caller assigned null; this is the only decoding path that raises
      // has_stepGotRewards.
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // End of stream is the normal stop here, so trailing bytes after the message would be read
      // as more fields.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 decodes field 1, a varint boolean, through the flag-raising setter.
          case 8:
            instance.isBoughtCellar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Key 18 is field 2 with wire type 2; each one adds a single reward, so three
          // occurrences yield three list entries in stream order.
          case 18:
            instance.stepGotRewards.Add(global::ProtobufPacket.MonthWineStepGotReward.DeserializeLengthDelimited(stream));
            continue;
          // Key 26 is field 3 with wire type 2; a repeated occurrence is read into the existing
          // mission, so later fields overwrite or extend earlier ones instead of starting over.
          case 26:
              if (instance.currStepMission == null)
                  instance.currStepMission = ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream);
              else
                  ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
              continue;
        }
        
          // Any other first byte, for example a multi-byte key for field 16 or higher, is decoded
          // as a full key here.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            // Unrecognized fields are skipped by wire type, so a sender that adds fields does not
            // break this reader.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) {
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // The prefix counts body bytes only; adding Position after reading it yields an absolute
      // end, and Position requires a seekable stream.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        // Bytes ending before the declared length are treated as a truncated message and throw.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isBoughtCellar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            instance.stepGotRewards.Add(global::ProtobufPacket.MonthWineStepGotReward.DeserializeLengthDelimited(stream));
            continue;
          case 26:
              if (instance.currStepMission == null)
                  instance.currStepMission = ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream);
              else
                  ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
              continue;
        }
        
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      // The loop exits as soon as Position reaches or passes the limit; landing past it, say at 9
      // with a limit of 8, means a field overran the body and this throws.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) {
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // No prefix is read; with Position 10 and length 5 the body is taken to end at 15.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isBoughtCellar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            instance.stepGotRewards.Add(global::ProtobufPacket.MonthWineStepGotReward.DeserializeLengthDelimited(stream));
            continue;
          case 26:
              if (instance.currStepMission == null)
                  instance.currStepMission = ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream);
              else
                  ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
              continue;
        }
        
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Output order is field 1, every list entry, then the mission; with isBoughtCellar explicitly
    /// set to true and nothing else, the result is 08 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) {
      if (instance.has_isBoughtCellar) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isBoughtCellar);
      }
      // An empty list produces no bytes, so empty and absent are indistinguishable on the wire.
      if (instance.stepGotRewards != null)
      {
        foreach(global::ProtobufPacket.MonthWineStepGotReward element in instance.stepGotRewards)
        {
          stream.WriteByte(18);
          using (var msElement = new global::System.IO.MemoryStream())
          {
            MonthWineStepGotReward.Serialize(msElement, element);
            // The scratch stream's Length is the element's exact size, used both as the varint
            // prefix and to bound the write from GetBuffer's possibly larger array.
            uint length = (uint)msElement.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(msElement.GetBuffer(), 0, (int)length);
          }
        }
      }
      // Checks the reference instead of has_currStepMission, so a mission assigned and later set
      // to null is not sent.
      if (instance.currStepMission != null)
          {
        
                  stream.WriteByte(26);
          using (var msSub = new global::System.IO.MemoryStream())
          {
                ProtobufPacket.MonthWineStepMission.Serialize(msSub, instance.currStepMission);
                uint length = (uint)msSub.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                stream.Write(msSub.GetBuffer(), 0, (int)length);
          }
        }
    }
    
    /// <summary>
    /// Serializes into a growable MemoryStream and returns a right-sized copy of what was written.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) 
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Needs the full encoding first because the varint length goes in front; a 2-byte body such as
    /// 08 01 becomes 02 08 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO instance) {
      byte[] buffer = global::ProtobufPacket.GC_MONTHWINE_CHANGEINFO.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// The only flag Serialize consults; raised by the isBoughtCellar setter, including when field
    /// 1 is decoded.
    /// </summary>
    private bool m_isHave_isBoughtCellar = false;
    public bool has_isBoughtCellar {
      get { return m_isHave_isBoughtCellar;}
    }
  }
  
}
