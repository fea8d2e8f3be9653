/*
 * Defines two protocol buffers messages and their wire-format readers and writers, built on the
 * SilentOrbit ProtocolParser helpers. _CollectionLegend holds two optional integers, a legend id
 * as field 1 and a count as field 2; each is written only after its setter has run.
 * GC_SYNC_COLLECTION_LEGEND wraps one _CollectionLegends value as field 1. On the wire that value
 * is a length-prefixed nested message, read back through
 * _CollectionLegends.DeserializeLengthDelimited. In both classes the Deserialize overloads feed
 * one of three loops that stop at the end of the stream, at a varint length prefix, or at a length
 * the caller gives, and unmatched fields are skipped.
 */
using System;
using System.IO;
			namespace ProtobufPacket
{
  [global::System.Serializable]
  
  public class _CollectionLegend
  {
		  public _CollectionLegend() {}
		  
    /// <summary>
    /// Each value has its own presence flag; only the matching setter raises it, and nothing here
    /// resets it.
    /// </summary>
    private bool m_isHave_legendId = false;
    private int m_legendId = default(int);
    private bool m_isHave_count = false;
    private int m_count = default(int);
  
    public static _CollectionLegend Deserialize(global::System.IO.Stream stream)
    {
      _CollectionLegend instance = new _CollectionLegend();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static _CollectionLegend DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _CollectionLegend instance = new _CollectionLegend();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _CollectionLegend DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _CollectionLegend instance = new _CollectionLegend();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _CollectionLegend Deserialize(byte[] buffer)
    {
      _CollectionLegend instance = new _CollectionLegend();
        using(var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static _CollectionLegend Deserialize(byte[] buffer, _CollectionLegend instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }    
    
    /// <summary>
    /// Merges into the instance: fields missing from the stream keep their earlier values and
    /// flags, and a field seen twice keeps its last value.
    /// </summary>
    public static _CollectionLegend Deserialize(global::System.IO.Stream stream, _CollectionLegend instance)
    {
      while(true)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          break;
          switch (field_id)
          {
              // Key 8 is field 1 and key 16 is field 2, both varints, from (field << 3) | 0.
              case 8:
              {
                
                instance.legendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16:
              {
                
                // Read as a 64-bit varint and narrowed to int. A negative count sent as a ten-byte
                // varint round-trips, while a larger unsigned value keeps only its low 32 bits.
                instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }

          // Reached for any key not matched above, including field 1 or 2 sent with another wire
          // type. The key is decoded in full and its value skipped; field number 0 throws.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
    public static _CollectionLegend DeserializeLengthDelimited(global::System.IO.Stream stream, _CollectionLegend instance)
    {
      // The prefix counts the bytes after it. With prefix 4 and bytes 08 03 10 09, the loop reads
      // legendId 3, then count 9, and stops exactly on the limit.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 8:
              {
                
                instance.legendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16:
              {
                
                instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Throws when the last value overran the limit.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static _CollectionLegend DeserializeLength(global::System.IO.Stream stream, int length, _CollectionLegend instance)
    {
      // Measured from the current Position using the caller's length instead of a prefix.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 8:
              {
                
                instance.legendId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16:
              {
                
                instance.count = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
		
    /// <summary>
    /// Fields are written in field order and only when set. A new instance gives zero bytes, and
    /// one with only count set to 5 gives 10 05.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CollectionLegend instance)
    {
        if(instance.has_legendId)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.legendId);
        }
        if(instance.has_count)
        {
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        }
    }
  
    public static byte[] SerializeToBytes(_CollectionLegend instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CollectionLegend instance)
    {
      // The body is built into an array first so its length can be written as the prefix.
      var data = _CollectionLegend.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }


	
    public bool has_legendId
    { get { return m_isHave_legendId; } }
    public int legendId
    {
      get { return m_legendId; }
      set
      {
        m_legendId = value;
        m_isHave_legendId = true;
      }
    }
    public bool has_count
    { get { return m_isHave_count; } }
    public int count
    {
      get { return m_count; }
      set
      {
        m_count = value;
        m_isHave_count = true;
      }
    }
}
	
  /// <summary>
  /// The legendData setter marks has_legendData, but Serialize decides on whether the reference is
  /// non-null, not on that flag.
  /// </summary>
  [global::System.Serializable]
  
  public class GC_SYNC_COLLECTION_LEGEND
  {
		  public GC_SYNC_COLLECTION_LEGEND() {}
		  
    private bool m_isHave_legendData = false;
    /// <summary>
    /// Starts null and is filled in either by deserialization or by the setter.
    /// </summary>
    private _CollectionLegends m_legendData = null;
  
    public static GC_SYNC_COLLECTION_LEGEND Deserialize(global::System.IO.Stream stream)
    {
      GC_SYNC_COLLECTION_LEGEND instance = new GC_SYNC_COLLECTION_LEGEND();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static GC_SYNC_COLLECTION_LEGEND DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SYNC_COLLECTION_LEGEND instance = new GC_SYNC_COLLECTION_LEGEND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SYNC_COLLECTION_LEGEND DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SYNC_COLLECTION_LEGEND instance = new GC_SYNC_COLLECTION_LEGEND();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SYNC_COLLECTION_LEGEND Deserialize(byte[] buffer)
    {
      GC_SYNC_COLLECTION_LEGEND instance = new GC_SYNC_COLLECTION_LEGEND();
        using(var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_COLLECTION_LEGEND Deserialize(byte[] buffer, GC_SYNC_COLLECTION_LEGEND instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }    
    
    public static GC_SYNC_COLLECTION_LEGEND Deserialize(global::System.IO.Stream stream, GC_SYNC_COLLECTION_LEGEND instance)
    {
      // Reads until the end of the stream, so this outer message must be the last thing in it.
      while(true)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          break;
          switch (field_id)
          {
              // Key 10 is field 1 with wire type 2, (1 << 3) | 2: a length-prefixed nested
              // message.
              case 10:
              {
                  // The first occurrence creates the nested object. A later occurrence merges into
                  // that same object instead of replacing it, which matches protobuf's merge rule
                  // for embedded messages.
                  if(instance.legendData == null)
                  instance.legendData = _CollectionLegends.DeserializeLengthDelimited(stream);
                else
                  _CollectionLegends.DeserializeLengthDelimited(stream, instance.legendData);
                continue;
              }
          }

          // Other keys, including field 1 sent as a varint, are decoded and skipped; field number
          // 0 throws.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
    public static GC_SYNC_COLLECTION_LEGEND DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COLLECTION_LEGEND instance)
    {
      // The outer limit is fixed before any nested read. A nested length that runs past it leaves
      // Position beyond the limit, and the check below catches it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 10:
              {
                  if(instance.legendData == null)
                  instance.legendData = _CollectionLegends.DeserializeLengthDelimited(stream);
                else
                  _CollectionLegends.DeserializeLengthDelimited(stream, instance.legendData);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Throws when the last field, nested or skipped, ended past the outer limit.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static GC_SYNC_COLLECTION_LEGEND DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_COLLECTION_LEGEND instance)
    {
      // The caller's length bounds the outer message, while the nested message still reads its own
      // prefix inside it.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 10:
              {
                  if(instance.legendData == null)
                  instance.legendData = _CollectionLegends.DeserializeLengthDelimited(stream);
                else
                  _CollectionLegends.DeserializeLengthDelimited(stream, instance.legendData);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
		
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_COLLECTION_LEGEND instance)
    {
        // Tests the reference rather than has_legendData, so a null assigned through the setter
        // leaves field 1 off the wire.
        if(instance.legendData != null)
        {
            stream.WriteByte(10);
          // The nested message goes to a temporary stream first because its byte length must be
          // written before its body.
          using(var msLegendData = new global::System.IO.MemoryStream())
          {
            _CollectionLegends.Serialize(msLegendData, instance.legendData);
            var msLegendDataLength = (uint)msLegendData.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLegendDataLength);
            // GetBuffer exposes the stream's internal array, which can be longer than the data, so
            // only the first msLegendDataLength bytes are copied. For example, a 4-byte nested
            // body is written as 0A 04 followed by those 4 bytes.
            stream.Write(msLegendData.GetBuffer(), 0, (int)msLegendDataLength);
          }
        }
    }
  
    public static byte[] SerializeToBytes(GC_SYNC_COLLECTION_LEGEND instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COLLECTION_LEGEND instance)
    {
      // The whole outer message is built first so its length can prefix it.
      var data = GC_SYNC_COLLECTION_LEGEND.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }


	
    public bool has_legendData
    { get { return m_isHave_legendData; } }
    public _CollectionLegends legendData
    {
      get { return m_legendData; }
      set
      {
        m_legendData = value;
        m_isHave_legendData = true;
      }
    }
}
}
