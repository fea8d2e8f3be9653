/*
 * Holds four optional varint fields: ItemID as field 1, TotalDays as field 2, LeftDays as field 3
 * and DropID as field 4. Each field has a has_ flag that its setter raises. Serialize writes a
 * field only when its flag is set, and the three stream readers parse the same fields back by
 * matching single-byte keys. Every reader starts by assigning LeftDays 0, so a parsed instance
 * always reports has_LeftDays true and re-encodes field 3 even when the input lacked it. The
 * byte-array and allocate-new overloads only wrap and delegate.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// 续费物品的数据库存储结构
    /// </summary>
    [global::System.Serializable]
    public class _DBContinuedItem
    {
      public _DBContinuedItem () {}
      
      /// <summary>
      /// Presence flag for ItemID; only the setter raises it and nothing lowers it.
      /// </summary>
      private bool m_isHave_ItemID;
      private int _ItemID;
      public bool has_ItemID
      {
        get{ return m_isHave_ItemID; }
      }
      public int ItemID
      {
        get{ return _ItemID; }
        set
        {

            _ItemID = value;
            m_isHave_ItemID = true;
        }
      }
      
      /// <summary>
      /// TotalDays follows the same flag-and-value pattern as ItemID, as field 2.
      /// </summary>
      private bool m_isHave_TotalDays;
      private int _TotalDays;
      public bool has_TotalDays
      {
        get{ return m_isHave_TotalDays; }
      }
      public int TotalDays
      {
        get{ return _TotalDays; }
        set
        {

            _TotalDays = value;
            m_isHave_TotalDays = true;
        }
      }
      
      /// <summary>
      /// LeftDays is the one 64-bit field, so it is read and written without truncation.
      /// </summary>
      private bool m_isHave_LeftDays;
      private long _LeftDays;
      public bool has_LeftDays
      {
        get{ return m_isHave_LeftDays; }
      }
      public long LeftDays
      {
        get{ return _LeftDays; }
        set
        {

            _LeftDays = value;
            m_isHave_LeftDays = true;
        }
      }
      
      /// <summary>
      /// DropID is field 4, encoded like the other int fields.
      /// </summary>
      private bool m_isHave_DropID;
      private int _DropID;
      public bool has_DropID
      {
        get{ return m_isHave_DropID; }
      }
      public int DropID
      {
        get{ return _DropID; }
        set
        {

            _DropID = value;
            m_isHave_DropID = true;
        }
      }

      public static _DBContinuedItem Deserialize(Stream stream)
      {
        _DBContinuedItem instance = new _DBContinuedItem();
        Deserialize(stream, instance);
        return instance;
      }

      public static _DBContinuedItem DeserializeLengthDelimited(Stream stream)
      {
        _DBContinuedItem instance = new _DBContinuedItem();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static _DBContinuedItem DeserializeLength(Stream stream, int length)
      {
        _DBContinuedItem instance = new _DBContinuedItem();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static _DBContinuedItem Deserialize(byte[] buffer)
      {
        _DBContinuedItem instance = new _DBContinuedItem();
        using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      /// <summary>
      /// Merges into an existing instance: ItemID, TotalDays and DropID keep prior values unless
      /// present in the buffer, but LeftDays is reset to 0 first.
      /// </summary>
      public static _DBContinuedItem Deserialize(byte[] buffer, _DBContinuedItem instance)
      {
        using(MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Consumes the stream to its end; an empty stream still returns an instance with LeftDays 0
      /// and has_LeftDays set.
      /// </summary>
      public static _DBContinuedItem Deserialize(Stream stream, _DBContinuedItem instance)
      {
          // Assigning through the property raises has_LeftDays, so when field 3 is absent the
          // default 0 is still serialized later as 18 00.
          instance.LeftDays = 0L;
          int b;
          while((b = stream.ReadByte()) != -1)
          {
            // Keys are (field << 3) | 0: 8, 16, 24 and 32 are fields 1 to 4 as varints; a known
            // field with another wire type falls to the generic path and is skipped.
            switch (b)
            {
              case 8:
                  // Truncating the 64-bit varint to int restores negative values written
                  // sign-extended; a repeated field keeps the last occurrence.
                  instance.ItemID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
              case 16:
                  instance.TotalDays = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
              case 24:
                  // Read as long, so all 64 bits are kept: 0xFFFFFFFFFFFFFFFF becomes -1.
                  instance.LeftDays = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
              case 32:
                  instance.DropID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
            }


            // Handles any key not matched above, including multi-byte keys for field numbers above
            // 15.
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey ((byte)b, stream);
            uint field_id = key.Field;

            // A zero field number cannot come from a valid encoder, so parsing aborts.
            if (field_id == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
      return instance;
      }
	  
    public static _DBContinuedItem DeserializeLengthDelimited(Stream stream, _DBContinuedItem instance)
    {
      // The reset happens before the prefix is read, so it applies even if reading the prefix
      // throws.
      instance.LeftDays = 0L;
      // For prefix 4 read from position 0, Position is 1 afterwards and limit is 5.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position < limit)
        {
            int num;
            // End of stream before the limit means the prefix claimed more bytes than were sent.
            if ((num = stream.ReadByte()) != -1)
            {
            
        switch (num)
        {
          case 8:
                  instance.ItemID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 16:
                  instance.TotalDays = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 24:
                  instance.LeftDays = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 32:
                  instance.DropID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
        }
          SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey ((byte)num, stream);
          uint field_id = key.Field;

          if (field_id == 0)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");

          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

          continue;
          }
          else
        throw new EndOfStreamException();
        }
      else
          break;
      }
      // Only an overshoot reaches this, when a skipped payload ran past the limit.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
	
      /// <summary>
      /// Like the length-delimited reader but with the caller giving the body length directly;
      /// Position must be available.
      /// </summary>
      public static _DBContinuedItem DeserializeLength(Stream stream, int length, _DBContinuedItem instance)
      {
          instance.LeftDays = 0L;
          // A length of 0 exits at once, still leaving LeftDays set to 0.
          long limit = stream.Position + length;
          while(true)
          {
              if (stream.Position < limit)
              {
                  int num;
                  if ((num = stream.ReadByte()) != -1)
                  {
             
        switch (num)
        {
          case 8:
                  instance.ItemID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 16:
                  instance.TotalDays = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 24:
                  instance.LeftDays = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
          case 32:
                  instance.DropID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
        }


                      SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey ((byte)num, stream);
                uint field_id = key.Field;

                if (field_id == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                  continue;
          }
                  else
                      throw new EndOfStreamException();
                }
              else
                break;
          }
          if (stream.Position != limit)
              throw new System.InvalidOperationException("Read past max limit");
          return instance;
      }
      

      /// <summary>
      /// Emits present fields in field order 1 to 4: ItemID 5, TotalDays 30 and LeftDays 0 encode
      /// as 08 05 10 1E 18 00.
      /// </summary>
      public static void Serialize(Stream stream, _DBContinuedItem instance)
      {
          if (instance.has_ItemID)
          {
            stream.WriteByte(8);
            // Int-to-ulong casts sign-extend, so a negative ItemID, TotalDays or DropID takes ten
            // bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.ItemID));
          }
          if (instance.has_TotalDays)
          {
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.TotalDays));
          }
          if (instance.has_LeftDays)
          {
            stream.WriteByte(24);
            // A negative LeftDays is written as its two's-complement 64-bit pattern, which the
            // reader's long cast restores.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.LeftDays));
          }
          if (instance.has_DropID)
          {
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.DropID));
          }
      }
      
      public static byte[] SerializeToBytes(_DBContinuedItem instance)
      {
          using (MemoryStream ms = new MemoryStream())
          {
          Serialize(ms, instance);
          // The array is copied out before disposal ends the using block.
          return ms.ToArray();
          }
      }

      public static void SerializeLengthDelimited(Stream stream, _DBContinuedItem instance)
      {
        // The body is encoded first, because its byte count is the varint prefix.
        byte[] buffer = _DBContinuedItem.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }

    }

}
