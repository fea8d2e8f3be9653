/*
 * Carries a single optional int, dropID, as protobuf field 1, encoded as a varint under key byte
 * 8. The public Deserialize overloads create or accept an instance and hand it to one of three
 * loops. These loops stop at end of stream, at a length read from a varint prefix, or at a
 * caller-given length, and each of them skips fields other than field 1. Serialize writes dropID
 * only once it has been assigned, and SerializeLengthDelimited puts the body's byte count in
 * front.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  #region Messages
  [global::System.Serializable]
  public class CG_REGRESSION_LOGIN_AWARD {
    #region Constructor

    #endregion

  #region Properties
    /// <summary>
    /// Set by the dropID setter, including during reads. Serialize writes the field only when this
    /// is true, so a fresh instance encodes to zero bytes.
    /// </summary>
    public bool has_dropID {
      get { return m_isHave_dropID; }
    }
    // optional
    private bool m_isHave_dropID = false; 
    private int m_dropID = default(int);
    public int dropID {
      get { return m_dropID; }
      set { m_dropID = value;
	  m_isHave_dropID = true; }
    }
    #endregion

#region Serialize Methods

      

    /// <summary>
    /// Treats every byte left in the stream as part of this message.
    /// </summary>
    public static CG_REGRESSION_LOGIN_AWARD Deserialize(global::System.IO.Stream stream) {
      CG_REGRESSION_LOGIN_AWARD instance = new CG_REGRESSION_LOGIN_AWARD();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count first and leaves any bytes after that count unread.
    /// </summary>
    public static CG_REGRESSION_LOGIN_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_REGRESSION_LOGIN_AWARD instance = new CG_REGRESSION_LOGIN_AWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_REGRESSION_LOGIN_AWARD DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_REGRESSION_LOGIN_AWARD instance = new CG_REGRESSION_LOGIN_AWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REGRESSION_LOGIN_AWARD Deserialize(byte[] buffer) {
      CG_REGRESSION_LOGIN_AWARD instance = new CG_REGRESSION_LOGIN_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Fills the given instance, so an existing dropID stays unless the buffer carries field 1.
    /// </summary>
    public static CG_REGRESSION_LOGIN_AWARD Deserialize(byte[] buffer, CG_REGRESSION_LOGIN_AWARD instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// A -1 from ReadByte is the normal exit, because this reader has no length bound.
    /// </summary>
    public static CG_REGRESSION_LOGIN_AWARD Deserialize(global::System.IO.Stream stream, CG_REGRESSION_LOGIN_AWARD instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is (1 << 3) | 0, meaning field 1 with varint wire type. If the field appears
          // twice, the last value wins, since each occurrence overwrites dropID.
          case 8:
            // Truncating the 64-bit varint to int reverses Serialize's widening. For example, 300
            // arrives as bytes 172, 2 and reads back as 300.
            instance.dropID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys may span several bytes. A decoded field number of 0 is invalid in
            // protobuf and stops parsing.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_REGRESSION_LOGIN_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REGRESSION_LOGIN_AWARD instance) {
      // The limit is the prefix value plus the Position after the prefix. For example, a prefix of
      // 2 read at position 0 gives a limit of 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message, while overshooting means a field crossed
        // the boundary.
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        // Running out of data before the limit is an error, because the prefix promised more
        // bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.dropID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

	public static CG_REGRESSION_LOGIN_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_REGRESSION_LOGIN_AWARD instance) {
      // The caller's length replaces a prefix. A negative value puts the limit behind Position and
      // throws on the first check.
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
            instance.dropID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Nothing is written when dropID was never set. For example, dropID = 5 gives bytes 8, 5.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REGRESSION_LOGIN_AWARD instance) {
      if (instance.has_dropID) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dropID);
      }
    }

    public static byte[] SerializeToBytes(CG_REGRESSION_LOGIN_AWARD instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_REGRESSION_LOGIN_AWARD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REGRESSION_LOGIN_AWARD instance) {
      byte[] buffer = CG_REGRESSION_LOGIN_AWARD.SerializeToBytes(instance);
      // For dropID = 5 the prefix is 2, so the full output is 2, 8, 5.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    }

  #endregion
  
}

#endregion Designer generated code
