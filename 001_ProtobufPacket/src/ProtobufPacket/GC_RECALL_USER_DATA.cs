/*
 * Reads and writes a message with two optional fields. Field 1 is a nested _DBRecallUserData sent
 * as a length-prefixed block under key byte 10. Field 2 is an int RecallShareNumber sent as a
 * varint under key byte 16. Each Deserialize overload creates or takes an instance and passes it
 * to one of three loops; the loops differ only in where they stop: end of stream, a varint length
 * prefix, or a caller-given length. Serialize writes field 1 and then field 2, and
 * SerializeLengthDelimited puts the body's byte count in front.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  #region Messages
  [global::System.Serializable]
  public class GC_RECALL_USER_DATA {
    #region Constructor

    #endregion

  #region Properties
    /// <summary>
    /// Becomes true on any use of the Data setter, even with null, and the readers use that setter.
    /// Serialize never reads this flag; it tests Data for null instead.
    /// </summary>
    public bool has_Data {
      get { return m_isHave_Data; }
    }
    // optional
    private bool m_isHave_Data = false; 
    private _DBRecallUserData m_Data = null;
    public _DBRecallUserData Data {
      get { return m_Data; }
      set { m_Data = value;
	  m_isHave_Data = true; }
    }
    /// <summary>
    /// True once RecallShareNumber is assigned, even to 0. Serialize writes field 2 only when this
    /// is set, so an unset field encodes to nothing while an explicit 0 encodes as bytes 16, 0.
    /// </summary>
    public bool has_RecallShareNumber {
      get { return m_isHave_RecallShareNumber; }
    }
    // optional
    private bool m_isHave_RecallShareNumber = false; 
    private int m_RecallShareNumber = default(int);
    public int RecallShareNumber {
      get { return m_RecallShareNumber; }
      set { m_RecallShareNumber = value;
	  m_isHave_RecallShareNumber = true; }
    }
    #endregion

#region Serialize Methods

      

    /// <summary>
    /// Reads until the stream reports end of data, so the message must fill the rest of the stream.
    /// Any trailing bytes are parsed as further fields.
    /// </summary>
    public static GC_RECALL_USER_DATA Deserialize(global::System.IO.Stream stream) {
      GC_RECALL_USER_DATA instance = new GC_RECALL_USER_DATA();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_RECALL_USER_DATA DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_RECALL_USER_DATA instance = new GC_RECALL_USER_DATA();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// No prefix is read here; length counts body bytes from the current Position.
    /// </summary>
    public static GC_RECALL_USER_DATA DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_RECALL_USER_DATA instance = new GC_RECALL_USER_DATA();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RECALL_USER_DATA Deserialize(byte[] buffer) {
      GC_RECALL_USER_DATA instance = new GC_RECALL_USER_DATA();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Merges into the given instance, so fields missing from the buffer keep their current values.
    /// </summary>
    public static GC_RECALL_USER_DATA Deserialize(byte[] buffer, GC_RECALL_USER_DATA instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Each pass reads one key byte. A result of -1 is the normal exit here, whereas the bounded
    /// readers below throw on it.
    /// </summary>
    public static GC_RECALL_USER_DATA Deserialize(global::System.IO.Stream stream, GC_RECALL_USER_DATA instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Keys follow protobuf's (field << 3) | wire type layout: 10 is field 1 length-delimited,
        // and 16 is field 2 varint.
        switch (keyByte)
        {
          case 10:
            // If field 1 occurs again, the new data merges into the object already held instead of
            // replacing it.
            if(instance.Data == null)
              instance.Data = _DBRecallUserData.DeserializeLengthDelimited(stream);
            else
              _DBRecallUserData.DeserializeLengthDelimited(stream, instance.Data);
            continue;
          case 16:
            // The varint is read as 64 bits and truncated, which undoes the widening Serialize
            // applies. For example, -1 goes out as ulong 0xFFFFFFFFFFFFFFFF in ten bytes and comes
            // back as -1.
            instance.RecallShareNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other byte starts a key, which ReadKey may extend with further varint bytes.
            // Field 0 never occurs in valid protobuf, so it signals a misaligned stream.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // The value is skipped according to the wire type in its key, which keeps the loop
            // aligned on the next key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static GC_RECALL_USER_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RECALL_USER_DATA instance) {
      // Limit is an absolute position. For example, a prefix byte 5 read at position 0 leaves
      // Position at 1, so limit is 6. This needs a stream whose Position can be read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit ends the message. Passing it means a field ran over the
        // declared boundary.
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
          case 10:
            if(instance.Data == null)
              instance.Data = _DBRecallUserData.DeserializeLengthDelimited(stream);
            else
              _DBRecallUserData.DeserializeLengthDelimited(stream, instance.Data);
            continue;
          case 16:
            instance.RecallShareNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

	public static GC_RECALL_USER_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_RECALL_USER_DATA instance) {
      // A length of 0 ends at once with nothing read. A negative length puts the limit behind
      // Position, so the first check throws.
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
          case 10:
            if(instance.Data == null)
              instance.Data = _DBRecallUserData.DeserializeLengthDelimited(stream);
            else
              _DBRecallUserData.DeserializeLengthDelimited(stream, instance.Data);
            continue;
          case 16:
            instance.RecallShareNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Field 1 is first encoded into a scratch stream, because its byte count has to be written
    /// before its body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_RECALL_USER_DATA instance) {
      if(instance.Data != null)
      {
        stream.WriteByte(10);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBRecallUserData.Serialize(ms, instance.Data);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the scratch stream's backing array, which can be longer than the
          // data, so only the first length bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.has_RecallShareNumber) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecallShareNumber);
      }
    }

    /// <summary>
    /// Returns the body only, without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_RECALL_USER_DATA instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_RECALL_USER_DATA.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RECALL_USER_DATA instance) {
      byte[] buffer = GC_RECALL_USER_DATA.SerializeToBytes(instance);
      // The prefix is a varint byte count that DeserializeLengthDelimited reads back. An empty
      // instance yields the single byte 0.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    }

  #endregion
  
}

#endregion Designer generated code
