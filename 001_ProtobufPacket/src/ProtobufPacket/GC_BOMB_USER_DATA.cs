/*
 * Carries one optional integer field, BombDailyPlayCount, as protobuf field 1 encoded as a varint.
 * A has_ flag records whether that field was assigned, and Serialize writes the field only when
 * the flag is set. The three stream readers share the same fast path, matching the raw key byte 8,
 * and fall back to reading and skipping any other key. The readers stop at end of stream, at a
 * varint length prefix, or at a caller-given length. The byte-array and allocate-new overloads
 * only wrap and delegate.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_BOMB_USER_DATA
    {
      public GC_BOMB_USER_DATA () {}
      
      private bool m_isHave_BombDailyPlayCount;
      private int _BombDailyPlayCount;
      /// <summary>
      /// True once the count has been assigned, whether by caller or parser; nothing resets it to
      /// false.
      /// </summary>
      public bool has_BombDailyPlayCount
      {
        get{ return m_isHave_BombDailyPlayCount; }
      }
      public int BombDailyPlayCount
      {
        get{ return _BombDailyPlayCount; }
        // Any assignment, even of 0, marks the field present, which changes what Serialize emits.
        set
        {

            _BombDailyPlayCount = value;
            m_isHave_BombDailyPlayCount = true;
        }
      }

      public static GC_BOMB_USER_DATA Deserialize(Stream stream)
      {
        GC_BOMB_USER_DATA instance = new GC_BOMB_USER_DATA();
        Deserialize(stream, instance);
        return instance;
      }

      public static GC_BOMB_USER_DATA DeserializeLengthDelimited(Stream stream)
      {
        GC_BOMB_USER_DATA instance = new GC_BOMB_USER_DATA();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static GC_BOMB_USER_DATA DeserializeLength(Stream stream, int length)
      {
        GC_BOMB_USER_DATA instance = new GC_BOMB_USER_DATA();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static GC_BOMB_USER_DATA Deserialize(byte[] buffer)
      {
        GC_BOMB_USER_DATA instance = new GC_BOMB_USER_DATA();
        using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      /// <summary>
      /// Merges into the given instance: the count is overwritten only if field 1 appears in the
      /// buffer.
      /// </summary>
      public static GC_BOMB_USER_DATA Deserialize(byte[] buffer, GC_BOMB_USER_DATA instance)
      {
        using(MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static GC_BOMB_USER_DATA Deserialize(Stream stream, GC_BOMB_USER_DATA instance)
      {
          int b;
          while((b = stream.ReadByte()) != -1)
          {
            // Byte 8 is key (1 << 3) | 0, field 1 with varint wire type; field 1 arriving with any
            // other wire type falls through and is skipped.
            switch (b)
            {
              case 8:
                  // The varint is read as 64 bits and truncated to int, so a negative count
                  // written sign-extended survives: -1 arrives as 0xFFFFFFFFFFFFFFFF and casts
                  // back to -1. A repeated field 1 leaves the last value.
                  instance.BombDailyPlayCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
                          continue;
            }


            // Reached only for keys other than the single byte 8, including multi-byte keys of
            // higher field numbers.
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey ((byte)b, stream);
            uint field_id = key.Field;

            if (field_id == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
      return instance;
      }
	  
    public static GC_BOMB_USER_DATA DeserializeLengthDelimited(Stream stream, GC_BOMB_USER_DATA instance)
    {
      // Length prefix plus current position gives the absolute end of this message in the stream.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
                  instance.BombDailyPlayCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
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
      // Thrown when a skipped payload carried Position beyond the declared end.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
	
      public static GC_BOMB_USER_DATA DeserializeLength(Stream stream, int length, GC_BOMB_USER_DATA instance)
      {
          // The caller's length fixes the end; 0 returns the instance untouched.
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
                  instance.BombDailyPlayCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                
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
      

      public static void Serialize(Stream stream, GC_BOMB_USER_DATA instance)
      {
          // An unassigned count writes nothing, so a new instance encodes to zero bytes while one
          // set to 0 encodes as 08 00.
          if (instance.has_BombDailyPlayCount)
          {
            stream.WriteByte(8);
            // Casting int to ulong sign-extends, so negative counts take ten bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.BombDailyPlayCount));
          }
      }
      
      public static byte[] SerializeToBytes(GC_BOMB_USER_DATA instance)
      {
          using (MemoryStream ms = new MemoryStream())
          {
          Serialize(ms, instance);
          // ToArray runs before the using block disposes the MemoryStream, so the bytes are still
          // readable.
          return ms.ToArray();
          }
      }

      public static void SerializeLengthDelimited(Stream stream, GC_BOMB_USER_DATA instance)
      {
        // Encodes the body first, because the prefix needs its exact length.
        byte[] buffer = GC_BOMB_USER_DATA.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }

    }

}
