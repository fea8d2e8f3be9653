/*
 * Holds a list of _RecallUser entries as repeated protobuf field 1. Each entry is written as its
 * own length-prefixed block under key byte 10. Reading appends one entry per occurrence of field
 * 1, with _RecallUser.DeserializeLengthDelimited reading each block, and skips any other field.
 * The three reading loops differ only in where they stop: end of stream, a varint length prefix,
 * or a caller-given length. Serialize writes entries in list order. GC_RECALL_USER_DATA nests this
 * message the same way, as a prefixed block.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  #region Messages
  [global::System.Serializable]
  public class _DBRecallUserData {
    #region Constructor

    #endregion

  #region Properties
    /// <summary>
    /// Starts false even though Data starts as an empty list. It turns true only through the
    /// setter, which the readers call only when Data is null. Serialize ignores it.
    /// </summary>
    public bool has_Data {
      get { return m_isHave_Data; }
    }
    // optional
    private bool m_isHave_Data = false; 
    /// <summary>
    /// Starts non-null, so callers can Add to it without a null check.
    /// </summary>
    private scg::List<_RecallUser> m_Data = new scg::List<_RecallUser>();
    public scg::List<_RecallUser> Data {
      get { return m_Data; }
      set { m_Data = value;
	  m_isHave_Data = true; }
    }
    #endregion

#region Serialize Methods

      

    public static _DBRecallUserData Deserialize(global::System.IO.Stream stream) {
      _DBRecallUserData instance = new _DBRecallUserData();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DBRecallUserData DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBRecallUserData instance = new _DBRecallUserData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBRecallUserData DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBRecallUserData instance = new _DBRecallUserData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBRecallUserData Deserialize(byte[] buffer) {
      _DBRecallUserData instance = new _DBRecallUserData();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Entries are appended to the instance's existing list, so reusing an instance collects
    /// entries across calls instead of replacing them.
    /// </summary>
    public static _DBRecallUserData Deserialize(byte[] buffer, _DBRecallUserData instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static _DBRecallUserData Deserialize(global::System.IO.Stream stream, _DBRecallUserData instance) {
      // A null list, for example after Data = null, is replaced before reading so that the Add
      // calls below have a list to use.
      if(instance.Data == null)
        instance.Data = new scg::List<_RecallUser>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Each key 10 is one list element. For example, three occurrences produce three entries
          // in stream order.
          case 10:
            // The entry reads its own varint length prefix, so it stops at its boundary and leaves
            // the stream on the next key.
            instance.Data.Add(_RecallUser.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Other keys are decoded and skipped. Field 0 is invalid in protobuf and stops
            // parsing.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static _DBRecallUserData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBRecallUserData instance) {
      if(instance.Data == null)
        instance.Data = new scg::List<_RecallUser>();
      // The limit is the prefix plus the Position after it. Entry reads move Position forward past
      // their own blocks.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // An entry or skipped field that runs past the limit ends in this exception.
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
            instance.Data.Add(_RecallUser.DeserializeLengthDelimited(stream));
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

	public static _DBRecallUserData DeserializeLength(global::System.IO.Stream stream, int length, _DBRecallUserData instance) {
      // This reader also replaces a null list before reading. Its limit comes from the caller's
      // length rather than a prefix.
      if(instance.Data == null)
        instance.Data = new scg::List<_RecallUser>();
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
            instance.Data.Add(_RecallUser.DeserializeLengthDelimited(stream));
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

    public static void Serialize(global::System.IO.Stream stream, _DBRecallUserData instance) {
      // A null list and an empty list both write nothing, and either one reads back as an empty
      // list.
      if(instance.Data != null)
      {
        foreach(_RecallUser element in instance.Data)
        {
          // Every element is written with its own key byte and length prefix.
          stream.WriteByte(10);
          // A new scratch stream per element gives that element's byte count before its body is
          // written.
          using (var ms = new global::System.IO.MemoryStream())
          {
            _RecallUser.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // Only length bytes of GetBuffer's backing array are copied, because the array can be
            // longer than the data.
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
    }

    public static byte[] SerializeToBytes(_DBRecallUserData instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        _DBRecallUserData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBRecallUserData instance) {
      byte[] buffer = _DBRecallUserData.SerializeToBytes(instance);
      // The prefix is the body's byte count as a varint. An empty list yields the single byte 0.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    }

  #endregion
  
}

#endregion Designer generated code
