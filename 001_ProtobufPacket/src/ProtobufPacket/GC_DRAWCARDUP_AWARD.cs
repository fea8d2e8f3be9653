/*
 * Holds a repeated list of _DrawCardUpAward entries as field 1 and an optional integer, number, as
 * field 2, and converts them to and from protocol buffer bytes. Each entry is encoded as its own
 * field-1 record: a length prefix followed by that entry's serialized fields. Decoding passes each
 * record to _DrawCardUpAward.DeserializeLengthDelimited, which reads the prefix and stops there.
 * The three decoding loops share the same field handling and differ only in where they stop.
 * Decoding appends to the existing list, so an instance that is reused collects entries from every
 * call.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_DRAWCARDUP_AWARD
  {
    /// <summary>
    /// Only the awardBag setter sets this flag. The list starts empty and non-null with the flag
    /// false, and calling Add on it leaves the flag false. Serialize ignores the flag and writes
    /// whatever the list holds.
    /// </summary>
    private bool m_isHave_awardBag;
    private global::System.Collections.Generic.List<_DrawCardUpAward> m_awardBag = new global::System.Collections.Generic.List<_DrawCardUpAward>();
    private bool m_isHave_number;
    private int m_number;

    public GC_DRAWCARDUP_AWARD() {}
  
    public static GC_DRAWCARDUP_AWARD Deserialize(global::System.IO.Stream stream)
    {
      GC_DRAWCARDUP_AWARD instance = new GC_DRAWCARDUP_AWARD();
      GC_DRAWCARDUP_AWARD.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_DRAWCARDUP_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_DRAWCARDUP_AWARD instance = new GC_DRAWCARDUP_AWARD();
      GC_DRAWCARDUP_AWARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_DRAWCARDUP_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_DRAWCARDUP_AWARD instance = new GC_DRAWCARDUP_AWARD();
      GC_DRAWCARDUP_AWARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_DRAWCARDUP_AWARD Deserialize(byte[] buffer)
    {
      GC_DRAWCARDUP_AWARD instance = new GC_DRAWCARDUP_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DRAWCARDUP_AWARD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Entries already in awardBag are kept and new ones are appended after them. number changes
    /// only if field 2 is present in the buffer.
    /// </summary>
    public static GC_DRAWCARDUP_AWARD Deserialize(byte[] buffer, GC_DRAWCARDUP_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_DRAWCARDUP_AWARD.Deserialize(ms, instance);
      return instance;
    }

    public static GC_DRAWCARDUP_AWARD Deserialize(global::System.IO.Stream stream, GC_DRAWCARDUP_AWARD instance)
    {
      // The list is recreated only if a caller set it to null. Recreating it goes through the
      // setter, which also marks awardBag present.
      if(instance.awardBag == null)
        instance.awardBag = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
        // 10 means field 1, length-delimited. Each occurrence adds exactly one entry, so a
        // three-entry list arrives as three separate field-1 records.
        case 10:
          instance.awardBag.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
          continue;
        // 16 is (2 << 3) | 0, meaning field 2 as a varint. The value is read as 64 bits and
        // narrowed to int.
        case 16:
          instance.number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // A field this class does not know is skipped according to its wire type. A key with field
        // number 0 is treated as corrupt input.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static GC_DRAWCARDUP_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARDUP_AWARD instance)
    {
      if(instance.awardBag == null)
        instance.awardBag = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      // The limit is the varint prefix plus the position just after it, which requires a stream
      // that supports Position. Each nested entry then advances Position by its own prefixed
      // length.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 10:
          instance.awardBag.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
          continue;
        case 16:
          instance.number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // Throws if the last field, for example a nested entry, ended beyond the declared length.
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_DRAWCARDUP_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_DRAWCARDUP_AWARD instance)
    {
      if(instance.awardBag == null)
        instance.awardBag = new global::System.Collections.Generic.List<_DrawCardUpAward>();
      // The caller supplies the byte count, so no prefix is read here.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 10:
          instance.awardBag.Add(_DrawCardUpAward.DeserializeLengthDelimited(stream));
          continue;
        case 16:
          instance.number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_DRAWCARDUP_AWARD instance)
    {
      // A null list writes nothing for field 1. An empty list also writes nothing.
      if (instance.awardBag != null)
      { 
        foreach(_DrawCardUpAward element in instance.awardBag)
        {
          // The key is written once per element, not once for the whole list.
          stream.WriteByte(10);
          // Each element is serialized into a scratch stream first because its byte count must be
          // written before its bytes. GetBuffer returns the stream's internal array, which can be
          // longer than the data, so only length bytes are copied. Example: an entry with tableID
          // 1 and awardState 2 serializes to 08 01 10 02 and is written as 0A 04 08 01 10 02.
          using (var ms = new global::System.IO.MemoryStream())
          {
            _DrawCardUpAward.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      // number is written after all the list entries. For example, number = 3 appends 10 03.
      if (instance.has_number)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.number);
      }
    }
    
    public static byte[] SerializeToBytes(GC_DRAWCARDUP_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_DRAWCARDUP_AWARD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARDUP_AWARD instance)
    {
      // The whole message is built in memory so its total length can be written as the prefix
      // ahead of it.
      byte[] buffer = GC_DRAWCARDUP_AWARD.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_awardBag
    {
      get{ return m_isHave_awardBag;}
    }
    public global::System.Collections.Generic.List<_DrawCardUpAward> awardBag
    {
      get{ return m_awardBag;}
      set 
      {
        m_awardBag = value;
        m_isHave_awardBag = true;   
      }
    }
    public bool has_number
    {
      get{ return m_isHave_number;}
    }
    /// <summary>
    /// Assigning any value, 0 included, marks the field present, so Serialize will write it.
    /// </summary>
    public int number
    {
      get{ return m_number;}
      set 
      {
        m_number = value;
        m_isHave_number = true;   
      }
    }
  }
}
