/*
 * Encodes and decodes a protocol-buffer message with no declared fields, so decoding only
 * validates and skips whatever keys arrive, and encoding produces no body. Byte-array and
 * instance-free overloads wrap or allocate and then hand off to three stream readers. Those
 * readers stop at end of stream, after a varint-prefixed length, or after a caller-supplied
 * length. SerializeToBytes and SerializeLengthDelimited both rely on the empty Serialize.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_AR_LEAVE
    {
      public CG_AR_LEAVE () {}

      public static CG_AR_LEAVE Deserialize(Stream stream)
      {
        CG_AR_LEAVE instance = new CG_AR_LEAVE();
        Deserialize(stream, instance);
        return instance;
      }

      public static CG_AR_LEAVE DeserializeLengthDelimited(Stream stream)
      {
        CG_AR_LEAVE instance = new CG_AR_LEAVE();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static CG_AR_LEAVE DeserializeLength(Stream stream, int length)
      {
        CG_AR_LEAVE instance = new CG_AR_LEAVE();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CG_AR_LEAVE Deserialize(byte[] buffer)
      {
        CG_AR_LEAVE instance = new CG_AR_LEAVE();
        using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      /// <summary>
      /// Reuses the supplied instance; since nothing is parsed into it, it is returned as it was.
      /// </summary>
      public static CG_AR_LEAVE Deserialize(byte[] buffer, CG_AR_LEAVE instance)
      {
        using(MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads to end of stream, not to a message boundary, so the stream must hold only this
      /// message.
      /// </summary>
      public static CG_AR_LEAVE Deserialize(Stream stream, CG_AR_LEAVE instance)
      {
          int b;
          while((b = stream.ReadByte()) != -1)
          {


            // ReadKey takes the already consumed byte as the start of the key varint and reads any
            // continuation bytes itself.
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey ((byte)b, stream);
            uint field_id = key.Field;

            // A key whose field number is 0 cannot come from a valid encoder, so parsing stops
            // with an exception.
            if (field_id == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");

            // Advances past the value (varint, fixed 32 or 64 bit, or length-delimited) named by
            // the key's wire type.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
      return instance;
      }
	  
    public static CG_AR_LEAVE DeserializeLengthDelimited(Stream stream, CG_AR_LEAVE instance)
    {
      // The limit is absolute: prefix value plus the position right after the prefix.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position < limit)
        {
            int num;
            // Running out of bytes before the limit means the prefix promised more data than the
            // stream holds.
            if ((num = stream.ReadByte()) != -1)
            {
            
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
      // Only an overshoot can reach this, when a skipped payload crossed the limit.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
	
      public static CG_AR_LEAVE DeserializeLength(Stream stream, int length, CG_AR_LEAVE instance)
      {
          // Depends on stream.Position, so a stream that cannot report its position cannot be used
          // here.
          long limit = stream.Position + length;
          while(true)
          {
              if (stream.Position < limit)
              {
                  int num;
                  if ((num = stream.ReadByte()) != -1)
                  {
             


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
      /// Empty body: the message has nothing to emit.
      /// </summary>
      public static void Serialize(Stream stream, CG_AR_LEAVE instance)
      {
      }
      
      public static byte[] SerializeToBytes(CG_AR_LEAVE instance)
      {
          using (MemoryStream ms = new MemoryStream())
          {
          Serialize(ms, instance);
          return ms.ToArray();
          }
      }

      public static void SerializeLengthDelimited(Stream stream, CG_AR_LEAVE instance)
      {
        byte[] buffer = CG_AR_LEAVE.SerializeToBytes(instance);
        // The prefix is 0, one byte, for every instance.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }

    }
  
}
