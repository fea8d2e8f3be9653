/*
 * Carries one optional bool, state, as protobuf field 1 under key byte 8. The public Deserialize
 * overloads create or take an instance and pass it to one of three loops, which stop at end of
 * stream, at a varint length prefix, or at a caller-given length. Each loop skips fields it does
 * not know. Serialize writes state only if it has been assigned, so unset and false are encoded
 * differently, and SerializeLengthDelimited puts the body's byte count in front.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  #region Messages
  [global::System.Serializable]
  public class GC_REGRESSION_LOGIN_AWARD {
    #region Constructor

    #endregion

  #region Properties
    /// <summary>
    /// Tells never-set apart from set-to-false. Unset encodes to nothing, while an explicit false
    /// encodes as bytes 8, 0.
    /// </summary>
    public bool has_state {
      get { return m_isHave_state; }
    }
    // optional
    private bool m_isHave_state = false; 
    private bool m_state = default(bool);
    public bool state {
      get { return m_state; }
      set { m_state = value;
	  m_isHave_state = true; }
    }
    #endregion

#region Serialize Methods

      

    /// <summary>
    /// Consumes all remaining bytes in the stream as this message.
    /// </summary>
    public static GC_REGRESSION_LOGIN_AWARD Deserialize(global::System.IO.Stream stream) {
      GC_REGRESSION_LOGIN_AWARD instance = new GC_REGRESSION_LOGIN_AWARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_REGRESSION_LOGIN_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_REGRESSION_LOGIN_AWARD instance = new GC_REGRESSION_LOGIN_AWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// No prefix is read; length counts body bytes from the current Position.
    /// </summary>
    public static GC_REGRESSION_LOGIN_AWARD DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_REGRESSION_LOGIN_AWARD instance = new GC_REGRESSION_LOGIN_AWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_REGRESSION_LOGIN_AWARD Deserialize(byte[] buffer) {
      GC_REGRESSION_LOGIN_AWARD instance = new GC_REGRESSION_LOGIN_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Fills the given instance, so state keeps its current value unless the buffer carries field
    /// 1.
    /// </summary>
    public static GC_REGRESSION_LOGIN_AWARD Deserialize(byte[] buffer, GC_REGRESSION_LOGIN_AWARD instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// End of stream (-1) is the normal exit for this unbounded reader.
    /// </summary>
    public static GC_REGRESSION_LOGIN_AWARD Deserialize(global::System.IO.Stream stream, GC_REGRESSION_LOGIN_AWARD instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 with varint wire type. ReadBool decodes the value, and the setter
          // also marks state present.
          case 8:
            instance.state = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Other keys may take more than one byte. Field 0 never occurs in valid protobuf, so
            // it means the stream is misaligned.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // The value is skipped according to its wire type, which keeps the loop on key
            // boundaries.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static GC_REGRESSION_LOGIN_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REGRESSION_LOGIN_AWARD instance) {
      // The limit is absolute. For example, a prefix of 2 read at position 0 leaves Position at 1,
      // giving a limit of 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly on the limit completes the message, and going past it means a field
        // crossed the boundary.
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        // Data ending before the limit is an error, because the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.state = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

	public static GC_REGRESSION_LOGIN_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_REGRESSION_LOGIN_AWARD instance) {
      // A length of 0 ends immediately. A negative length puts the limit behind Position and
      // throws.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.state = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// For example, state = true gives bytes 8, 1, and an unset state gives no bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_REGRESSION_LOGIN_AWARD instance) {
      if (instance.has_state) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.state);
      }
    }

    /// <summary>
    /// Returns the body with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_REGRESSION_LOGIN_AWARD instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_REGRESSION_LOGIN_AWARD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REGRESSION_LOGIN_AWARD instance) {
      byte[] buffer = GC_REGRESSION_LOGIN_AWARD.SerializeToBytes(instance);
      // When state is set, the prefix is 2, so true is written as 2, 8, 1 in total.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    }

  #endregion
  
}

#endregion Designer generated code
