/*
 * Defines three message types that use the same protocol buffer encoding through SilentOrbit's
 * ProtocolParser: one with three repeated fields, one with a single int, and one with two repeated
 * int lists. Each type can decode to the end of the stream, after a varint length prefix, or over
 * a byte count from the caller, and all three paths share the same key switch. Serialize and
 * SerializeLengthDelimited are the mirror of these. Repeated fields are written unpacked, one key
 * byte per element. Decoding appends each element to the instance's existing list, so reusing an
 * instance adds to what it already holds. Lists that are null are replaced with empty ones before
 * decoding.
 */
namespace ProtobufPacket
{
  #region Messages
  [global::System.Serializable]
  public class _DBTutorial
  {
    public _DBTutorial() {}
    
    private bool m_isHave_CompleteData;
    private bool m_isHave_TutorialFlag;
    private bool m_isHave_FinishGroup;
    
    /// <summary>
    /// These initializers bypass the setters, so a new instance has empty lists and every has_ flag
    /// is false. A flag becomes true only when a whole list is assigned through its property.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_CompleteData = new global::System.Collections.Generic.List<int>();
    private global::System.Collections.Generic.List<bool> m_TutorialFlag = new global::System.Collections.Generic.List<bool>();
    private global::System.Collections.Generic.List<int> m_FinishGroup = new global::System.Collections.Generic.List<int>();
    
    public bool has_CompleteData
    {
      get{ return m_isHave_CompleteData; }
    }
    
    /// <summary>
    /// Assigning through the setter marks the field present even when the new list is null or
    /// empty. Serialize ignores the flags and checks only for null.
    /// </summary>
    public global::System.Collections.Generic.List<int> CompleteData
    {
      get { return m_CompleteData; }
      set { m_CompleteData = value;
      m_isHave_CompleteData = true; }
    }
    
    public bool has_TutorialFlag
    {
      get{ return m_isHave_TutorialFlag; }
    }
    
    public global::System.Collections.Generic.List<bool> TutorialFlag
    {
      get { return m_TutorialFlag; }
      set { m_TutorialFlag = value;
      m_isHave_TutorialFlag = true; }
    }
    
    public bool has_FinishGroup
    {
      get{ return m_isHave_FinishGroup; }
    }
    
    public global::System.Collections.Generic.List<int> FinishGroup
    {
      get { return m_FinishGroup; }
      set { m_FinishGroup = value;
      m_isHave_FinishGroup = true; }
    }
    
    
    /// <summary>
    /// Consumes the stream up to its end, so use it only when nothing else follows the message.
    /// </summary>
    public static _DBTutorial Deserialize(global::System.IO.Stream stream)
    {
      
      _DBTutorial instance = new _DBTutorial();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBTutorial DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBTutorial instance = new _DBTutorial();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DBTutorial DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBTutorial instance = new _DBTutorial();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBTutorial Deserialize(byte[] buffer)
    {
      _DBTutorial instance = new _DBTutorial();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Values from the buffer are appended after what the instance's lists already hold. Clear the
    /// lists first to get only the buffer's contents.
    /// </summary>
    public static _DBTutorial Deserialize(byte[] buffer, _DBTutorial instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBTutorial Deserialize(global::System.IO.Stream stream, _DBTutorial instance)
    {
      // Restores a list a caller set to null, without which the Add calls below would throw.
      // Because this goes through the setter, it also sets the matching has_ flag.
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.TutorialFlag == null)
        instance.TutorialFlag = new global::System.Collections.Generic.List<bool>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      int key;
      // Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type: field << 3 | 0.
      while((key = stream.ReadByte()) != -1)
      {
        switch(key){
          default:
          {
            // A key byte for one of these fields with a different wire type also lands here and is
            // skipped, not decoded. For example, 10 is field 1 with the length-delimited wire
            // type.
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          // Each occurrence appends one element. The varint is read as 64 bits and truncated to
          // int. A negative value written by Serialize, such as -1 sent as 0xFFFFFFFFFFFFFFFF,
          // therefore comes back as -1.
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // The bool flags use the same varint wire type, and ReadBool turns each one into an
          // element of TutorialFlag.
          case 16:
            instance.TutorialFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          case 24:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }

      
      return instance;
    }
    
    public static _DBTutorial DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTutorial instance)
    {
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.TutorialFlag == null)
        instance.TutorialFlag = new global::System.Collections.Generic.List<bool>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      // The varint prefix plus the current Position gives the absolute offset where this message
      // ends. The stream must support Position.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while(stream.Position < length) {
        int key = stream.ReadByte();
        if(key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.TutorialFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          case 24:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }
      
      // Throws when the last value read ran past the end offset, so a prefix that disagrees with
      // the content is caught.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _DBTutorial DeserializeLength(global::System.IO.Stream stream, int length, _DBTutorial instance)
    {
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.TutorialFlag == null)
        instance.TutorialFlag = new global::System.Collections.Generic.List<bool>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      // A length of 0 leaves the lists as they were. A negative length makes limit smaller than
      // Position, so the loop does not run and the check below throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.TutorialFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          case 24:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _DBTutorial instance)
    {
      // Each element is written with its own key byte, in list order: all of field 1 first, then
      // field 2, then field 3. Decoding accepts any order. A null or empty list writes nothing.
      if(instance.CompleteData != null)
      {
        foreach(int element in instance.CompleteData)
        {
          stream.WriteByte(8);
          // In an unchecked context, casting a negative int to ulong sign-extends it, so -1 is
          // written as a ten-byte varint.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.TutorialFlag != null)
      {
        foreach(bool element in instance.TutorialFlag)
        {
          // Each flag gets its own key 16 followed by the bool written as a varint.
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
        }
      }
      if(instance.FinishGroup != null)
      {
        foreach(int element in instance.FinishGroup)
        {
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
    }
    
    public static byte[] SerializeToBytes(_DBTutorial instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _DBTutorial.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in memory first so that its byte count can be written as the varint prefix
    /// before it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTutorial instance)
    {
      byte[] buffer = _DBTutorial.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message carrying a single int ID as field 1. It is decoded by the same three loop styles as
  /// the other types.
  /// </summary>
  [global::System.Serializable]
  public class CG_TUTORIAL_COMPLETE
  {
    public CG_TUTORIAL_COMPLETE() {}
    
    /// <summary>
    /// Set only by the ID setter, including when decoding. Serialize does not check it.
    /// </summary>
    private bool m_isHave_ID;
    private int m_ID;
    public bool has_ID
    {
      get{ return m_isHave_ID; }
    }
    
    public int ID
    {
      get { return m_ID; }
      set { m_ID = value;
      m_isHave_ID = true; }
    }
    
    
    public static CG_TUTORIAL_COMPLETE Deserialize(global::System.IO.Stream stream)
    {
      
      CG_TUTORIAL_COMPLETE instance = new CG_TUTORIAL_COMPLETE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_TUTORIAL_COMPLETE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_TUTORIAL_COMPLETE instance = new CG_TUTORIAL_COMPLETE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_TUTORIAL_COMPLETE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_TUTORIAL_COMPLETE instance = new CG_TUTORIAL_COMPLETE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_TUTORIAL_COMPLETE Deserialize(byte[] buffer)
    {
      CG_TUTORIAL_COMPLETE instance = new CG_TUTORIAL_COMPLETE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_TUTORIAL_COMPLETE Deserialize(byte[] buffer, CG_TUTORIAL_COMPLETE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TUTORIAL_COMPLETE Deserialize(global::System.IO.Stream stream, CG_TUTORIAL_COMPLETE instance)
    {
      int key;
      while((key = stream.ReadByte()) != -1)
      {
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          // A value above int range is truncated by the cast. If the field repeats, the last
          // occurrence wins.
          case 8:
            instance.ID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      
      return instance;
    }
    
    public static CG_TUTORIAL_COMPLETE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TUTORIAL_COMPLETE instance)
    {
      // The prefix is a varint byte count, made absolute by adding Position, for example 2 + 5 =
      // 7.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while(stream.Position < length) {
        int key = stream.ReadByte();
        if(key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.ID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      // Fails when a value straddled the end offset, so the reader does not quietly run into the
      // next message.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_TUTORIAL_COMPLETE DeserializeLength(global::System.IO.Stream stream, int length, CG_TUTORIAL_COMPLETE instance)
    {
      // The limit comes from the caller's length. If it is 0, the instance is returned with ID
      // unset.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.ID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, CG_TUTORIAL_COMPLETE instance)
    {
      // Field 1 is written even when has_ID is false, so an unset ID is sent as key 8 followed by
      // 0. Decoding that output marks has_ID true.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ID);
    }
    
    public static byte[] SerializeToBytes(CG_TUTORIAL_COMPLETE instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_TUTORIAL_COMPLETE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TUTORIAL_COMPLETE instance)
    {
      // Builds the body first so that its length can go out as the varint prefix ahead of it.
      byte[] buffer = CG_TUTORIAL_COMPLETE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message with two repeated int lists, encoded like _DBTutorial's int fields.
  /// </summary>
  [global::System.Serializable]
  public class GC_SYNC_TUTORIAL_DATA
  {
    public GC_SYNC_TUTORIAL_DATA() {}
    
    /// <summary>
    /// These flags change only when a list is assigned through its property. Decoding sets them
    /// only when it replaces a null list.
    /// </summary>
    private bool m_isHave_CompleteData;
    private bool m_isHave_FinishGroup;
    
    /// <summary>
    /// The initializers give a new instance empty lists without going through the setters.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_CompleteData = new global::System.Collections.Generic.List<int>();
    private global::System.Collections.Generic.List<int> m_FinishGroup = new global::System.Collections.Generic.List<int>();
    
    public bool has_CompleteData
    {
      get{ return m_isHave_CompleteData; }
    }
    
    public global::System.Collections.Generic.List<int> CompleteData
    {
      get { return m_CompleteData; }
      set { m_CompleteData = value;
      m_isHave_CompleteData = true; }
    }
    
    public bool has_FinishGroup
    {
      get{ return m_isHave_FinishGroup; }
    }
    
    public global::System.Collections.Generic.List<int> FinishGroup
    {
      get { return m_FinishGroup; }
      set { m_FinishGroup = value;
      m_isHave_FinishGroup = true; }
    }
    
    
    public static GC_SYNC_TUTORIAL_DATA Deserialize(global::System.IO.Stream stream)
    {
      
      GC_SYNC_TUTORIAL_DATA instance = new GC_SYNC_TUTORIAL_DATA();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SYNC_TUTORIAL_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SYNC_TUTORIAL_DATA instance = new GC_SYNC_TUTORIAL_DATA();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SYNC_TUTORIAL_DATA DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SYNC_TUTORIAL_DATA instance = new GC_SYNC_TUTORIAL_DATA();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SYNC_TUTORIAL_DATA Deserialize(byte[] buffer)
    {
      GC_SYNC_TUTORIAL_DATA instance = new GC_SYNC_TUTORIAL_DATA();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SYNC_TUTORIAL_DATA Deserialize(byte[] buffer, GC_SYNC_TUTORIAL_DATA instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_TUTORIAL_DATA Deserialize(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_DATA instance)
    {
      // Recreates null lists so that the Add calls below do not throw. This also marks those lists
      // present.
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      int key;
      // Reads to the end of the stream. Each key 8 appends to CompleteData and each key 16 appends
      // to FinishGroup.
      while((key = stream.ReadByte()) != -1)
      {
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Here FinishGroup is field 2 (key 16), but in _DBTutorial it is field 3 (key 24). If
          // _DBTutorial bytes are decoded as this type, its field 2 flags land in FinishGroup as 0
          // or 1 and its field 3 is skipped.
          case 16:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }

      
      return instance;
    }
    
    public static GC_SYNC_TUTORIAL_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_DATA instance)
    {
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      // Turns the varint byte count into an absolute end offset by adding the current Position.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while(stream.Position < length) {
        int key = stream.ReadByte();
        if(key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }
      
      // Throws if the last value ran past the prefixed length.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_SYNC_TUTORIAL_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_TUTORIAL_DATA instance)
    {
      if(instance.CompleteData == null)
        instance.CompleteData = new global::System.Collections.Generic.List<int>();
      if(instance.FinishGroup == null)
        instance.FinishGroup = new global::System.Collections.Generic.List<int>();
      // The limit is measured from the current Position. A length of 0 or less adds nothing, and a
      // negative length fails the check below.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.CompleteData.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.FinishGroup.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_DATA instance)
    {
      // Writes one key and varint per element, first all of CompleteData and then all of
      // FinishGroup. A null list is skipped.
      if(instance.CompleteData != null)
      {
        foreach(int element in instance.CompleteData)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.FinishGroup != null)
      {
        foreach(int element in instance.FinishGroup)
        {
          // The cast sign-extends negative ints, and decoding truncates them back to the same int.
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_SYNC_TUTORIAL_DATA instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_SYNC_TUTORIAL_DATA.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The varint prefix holds the length of the body, which is serialized beforehand, matching
    /// what DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_DATA instance)
    {
      byte[] buffer = GC_SYNC_TUTORIAL_DATA.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
#endregion
