/*
 * Reads and writes a message whose only content is a repeated field 1, where each entry is one
 * nested _DBAugurDrawCard message. The Deserialize overloads that take a Stream and no instance,
 * or a byte array, read until end of stream. The length-bounded readers stop at a byte limit taken
 * from a varint prefix or from the caller. Every reader appends each decoded element to the
 * instance's list, and the nested type's own length-delimited reader parses each one. Serialize
 * writes each element as its own tagged, length-prefixed entry. The readers and Serialize ignore
 * has_data.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_AUGUR_DRAW_CARD
  {
    public GC_AUGUR_DRAW_CARD() {}
    private bool m_isHave_data;
    /// <summary>
    /// The list starts empty with has_data false. The readers add elements through the getter, so
    /// has_data becomes true only if the setter runs. It runs when the readers replace a null list.
    /// </summary>
    private List<_DBAugurDrawCard> m_data = new List<_DBAugurDrawCard>();

    public static GC_AUGUR_DRAW_CARD Deserialize(Stream stream)
    {
      GC_AUGUR_DRAW_CARD instance = new GC_AUGUR_DRAW_CARD();
      GC_AUGUR_DRAW_CARD.Deserialize(stream, instance);
      return instance;
    }

    public static GC_AUGUR_DRAW_CARD DeserializeLengthDelimited(Stream stream)
    {
      GC_AUGUR_DRAW_CARD instance = new GC_AUGUR_DRAW_CARD();
      GC_AUGUR_DRAW_CARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_AUGUR_DRAW_CARD DeserializeLength(Stream stream, int length)
    {
      GC_AUGUR_DRAW_CARD instance = new GC_AUGUR_DRAW_CARD();
      GC_AUGUR_DRAW_CARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_AUGUR_DRAW_CARD Deserialize(byte[] buffer)
    {
      GC_AUGUR_DRAW_CARD instance = new GC_AUGUR_DRAW_CARD();
      using (var ms = new MemoryStream(buffer))
        GC_AUGUR_DRAW_CARD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Elements are appended, so passing in an instance that already has items gives the old items
    /// followed by the decoded ones.
    /// </summary>
    public static GC_AUGUR_DRAW_CARD Deserialize(byte[] buffer, GC_AUGUR_DRAW_CARD instance)
    {
      using (var ms = new MemoryStream(buffer))
        GC_AUGUR_DRAW_CARD.Deserialize(ms, instance);
      return instance;
    }

    public static GC_AUGUR_DRAW_CARD Deserialize(Stream stream, GC_AUGUR_DRAW_CARD instance)
    {
      // A null list is replaced before reading, and that also sets has_data through the setter.
      if(instance.data == null)
        instance.data = new List<_DBAugurDrawCard>();
      while (true)
      {
        int key = stream.ReadByte();
        switch (key){
          case -1: 
          
            return instance;
          // 10 is field 1 with wire type 2, from (1<<3)|2. Each occurrence adds one element, and
          // elements keep their wire order.
          case 10:
            // The nested reader consumes its own length prefix and stops at that boundary, so this
            // loop resumes at the next key.
            instance.data.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
    }

    public static GC_AUGUR_DRAW_CARD DeserializeLengthDelimited(Stream stream, GC_AUGUR_DRAW_CARD instance)
    {
      if(instance.data == null)
        instance.data = new List<_DBAugurDrawCard>();
      // The limit is an absolute position. For example, a prefix of 7 read at Position 0 leaves
      // Position at 1, so the limit is 8.
      long limit = (long)ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the read. Overshooting it, for example when a nested
        // length runs past the outer one, throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // End of stream before the limit means the message is truncated.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 10:
            instance.data.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
      return instance;
    }
    public static GC_AUGUR_DRAW_CARD DeserializeLength(Stream stream, int length, GC_AUGUR_DRAW_CARD instance)
    {
      if(instance.data == null)
        instance.data = new List<_DBAugurDrawCard>();
      // No prefix is read here; the caller's length sets the limit.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          break;
          else
          throw new InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new EndOfStreamException();
        switch (key){
          case 10:
            instance.data.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyStruct.Field;
            if (field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, keyStruct);
            continue;
        }
      }
      return instance;
    }


    public static void Serialize(Stream stream, GC_AUGUR_DRAW_CARD instance)
    {
      // A null list and an empty list both write zero bytes.
      if (instance.data != null)
      {
        foreach(_DBAugurDrawCard element in instance.data)
        {
          stream.WriteByte((byte)10);
          // Each element is serialized into a scratch stream first because its byte length must be
          // written before its bytes.
          using (var ms = new MemoryStream())
          {
            _DBAugurDrawCard.Serialize(ms, element);
            uint pointerSize = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, pointerSize);
            // GetBuffer returns the internal array, which can be longer than the data, so only
            // pointerSize bytes are copied. For example, a 3-byte element is written as 0A 03
            // followed by those 3 bytes.
            stream.Write(ms.GetBuffer(), 0, (int)pointerSize);
          }
        }
      }
    }

    public static byte[] SerializeToBytes(GC_AUGUR_DRAW_CARD instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_AUGUR_DRAW_CARD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The varint length prefix written here is what DeserializeLengthDelimited reads to set its
    /// limit.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_DRAW_CARD instance)
    {
      byte[] data = GC_AUGUR_DRAW_CARD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }


    public bool has_data{
      get{
        return this.m_isHave_data;
      }
    }
    
    public List<_DBAugurDrawCard> data
    {
      get{
        return this.m_data;
      }
      // Setting null sets has_data but makes Serialize write nothing. The next read then swaps in
      // a new list.
      set{
        this.m_data = value;
        this.m_isHave_data = true;
      }
    }
      
  }

}
