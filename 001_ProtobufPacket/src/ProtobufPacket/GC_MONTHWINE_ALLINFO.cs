/*
 * Encodes and decodes a message holding a boolean isBoughtCellar (field 1), a repeated list of
 * MonthWineStepGotReward (field 2) and an optional embedded MonthWineStepMission (field 3), with
 * the SilentOrbit ProtocolParser supplying varint and key handling. The three stream readers share
 * one dispatch loop and differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a caller-given length. Nested values are always length-delimited, so the readers
 * call the nested types' DeserializeLengthDelimited and Serialize buffers each nested value to
 * learn its length before writing it. Presence is decided differently per field: a flag for the
 * boolean, non-null for the list and the mission.
 */
using ProtobufPacket;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_MONTHWINE_ALLINFO {
    /// <summary>
    /// Initialized directly on the backing field, not through the setter, so a new instance starts
    /// with an empty list while has_stepGotRewards stays false.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward> _stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
    private bool _isBoughtCellar;

    public bool isBoughtCellar
    {
      get { return _isBoughtCellar; }
      set { _isBoughtCellar = value; _isHave_isBoughtCellar = true; }
    }
    public global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward> stepGotRewards
    {
      get { return _stepGotRewards; }
      set { _stepGotRewards = value; m_isHave_stepGotRewards = true;  }
    }
    /// <summary>
    /// Stays null until field 3 is read or the setter is used; Serialize writes field 3 only when
    /// this is non-null.
    /// </summary>
    private ProtobufPacket.MonthWineStepMission _currStepMission = null;
    public ProtobufPacket.MonthWineStepMission currStepMission
    {
      get { return _currStepMission; }
      set { _currStepMission = value;m_isHave_currStepMission = true;  }
    }
    
    public GC_MONTHWINE_ALLINFO() {
    }
    public static GC_MONTHWINE_ALLINFO Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance = new global::ProtobufPacket.GC_MONTHWINE_ALLINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_ALLINFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance = new global::ProtobufPacket.GC_MONTHWINE_ALLINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_ALLINFO DeserializeLength(global::System.IO.Stream stream, int length) {
      global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance = new global::ProtobufPacket.GC_MONTHWINE_ALLINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The brace-less using disposes the MemoryStream right after the single Deserialize call.
    /// </summary>
    public static GC_MONTHWINE_ALLINFO Deserialize(byte[] buffer) {
      global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance = new global::ProtobufPacket.GC_MONTHWINE_ALLINFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static GC_MONTHWINE_ALLINFO Deserialize(byte[] buffer, GC_MONTHWINE_ALLINFO instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_ALLINFO Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) {
      // Restores a list if a caller set it to null; this goes through the setter, so only in that
      // case does has_stepGotRewards become true.
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // Ends quietly at end of stream, so the buffer must contain exactly one message with no
      // trailing data.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 as a varint; going through the setter raises the flag that Serialize
          // checks.
          case 8:
            instance.isBoughtCellar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Key 18 is field 2, length-delimited; each occurrence appends one element, so decoding
          // into an instance that already has elements adds to them instead of replacing them. Add
          // bypasses the setter and leaves has_stepGotRewards unchanged.
          case 18:
            instance.stepGotRewards.Add(global::ProtobufPacket.MonthWineStepGotReward.DeserializeLengthDelimited(stream));
            continue;
          // Key 26 is field 3, length-delimited; the first occurrence creates the mission, and any
          // later one is merged into the existing object instead of replacing it.
          case 26:
              if (instance.currStepMission == null)
                  instance.currStepMission = ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream);
              else
                  ProtobufPacket.MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
              continue;
        }
        
          // Keys outside the switch, including multi-byte keys for field numbers of 16 and up, are
          // parsed in full here and their values skipped.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_ALLINFO DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) {
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // Position is read after the length varint, so the limit marks the end of the body; the
      // stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        // Inside a declared length, a premature end of stream throws instead of ending the loop.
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
      // Catches a nested value or varint that ran beyond the declared length, for example a reward
      // whose own prefix extends two bytes past the limit.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static global::ProtobufPacket.GC_MONTHWINE_ALLINFO DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) {
      if(instance.stepGotRewards == null)
        instance.stepGotRewards = new global::System.Collections.Generic.List<global::ProtobufPacket.MonthWineStepGotReward>();
      // Like the length-delimited reader but trusts the caller's byte count and reads no prefix.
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
    /// The boolean is written only when its flag is set, so false assigned explicitly still costs
    /// two bytes, 08 00, while an untouched one costs none.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) {
      if (instance.has_isBoughtCellar) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isBoughtCellar);
      }
      // Every element gets its own key and length; an empty list writes nothing, so it decodes the
      // same as an absent field.
      if (instance.stepGotRewards != null)
      {
        foreach(global::ProtobufPacket.MonthWineStepGotReward element in instance.stepGotRewards)
        {
          stream.WriteByte(18);
          using (var msElement = new global::System.IO.MemoryStream())
          {
            MonthWineStepGotReward.Serialize(msElement, element);
            // Each element is serialized into a scratch stream first because its length prefix
            // must precede it; a reward with a 4-byte body is written as 12 04 and then those 4
            // bytes.
            uint length = (uint)msElement.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the scratch stream's internal array, which can be larger than the
            // data, so the write is bounded by length.
            stream.Write(msElement.GetBuffer(), 0, (int)length);
          }
        }
      }
      // Gated on non-null only, so setting currStepMission to null raises has_currStepMission yet
      // writes nothing.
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
    /// ToArray copies only the written bytes, unlike GetBuffer, so the result has no trailing
    /// capacity.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) 
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is serialized up front so its total length can be written as the varint
    /// prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_MONTHWINE_ALLINFO instance) {
      byte[] buffer = global::ProtobufPacket.GC_MONTHWINE_ALLINFO.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Backs has_isBoughtCellar and is raised only by the isBoughtCellar setter; it is the one flag
    /// that Serialize consults.
    /// </summary>
    private bool _isHave_isBoughtCellar = false;
    public bool has_isBoughtCellar {
      get { return _isHave_isBoughtCellar;}
    }
    /// <summary>
    /// Raised only when the stepGotRewards property is assigned; Serialize ignores it and writes
    /// whatever the list holds.
    /// </summary>
    private bool m_isHave_stepGotRewards = false;
    public bool has_stepGotRewards {
      get { return m_isHave_stepGotRewards;}
    }
    /// <summary>
    /// Raised by any assignment to currStepMission, null included, so it can be true while nothing
    /// is written for field 3.
    /// </summary>
    private bool m_isHave_currStepMission = false;
    public bool has_currStepMission {
      get { return m_isHave_currStepMission;}
    }
  }
}
