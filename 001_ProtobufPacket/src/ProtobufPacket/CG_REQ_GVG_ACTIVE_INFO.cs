/*
 * Reads and writes a protobuf message that carries no fields of its own: every reader walks the
 * stream key by key and skips whatever it finds, and the writer emits nothing. The overloads
 * differ only in where the bytes come from and where reading stops. Reading stops at the end of
 * the stream, at a varint length prefix read first, or at a length the caller gives. The overloads
 * that take no instance create a new object and pass it to the matching instance overload, so all
 * parsing lives in the three stream readers.
 */
using System;
namespace ProtobufPacket
{
  [Serializable]
  public class CG_REQ_GVG_ACTIVE_INFO
  {
    
        /// <summary>
        /// Reads to the very end of the stream, so the stream must hold this one message and
        /// nothing after it. For a message placed among other data, use the length-delimited or
        /// length-bounded form.
        /// </summary>
        public static CG_REQ_GVG_ACTIVE_INFO Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_GVG_ACTIVE_INFO instance = new CG_REQ_GVG_ACTIVE_INFO();
            CG_REQ_GVG_ACTIVE_INFO.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_GVG_ACTIVE_INFO instance = new CG_REQ_GVG_ACTIVE_INFO();
            CG_REQ_GVG_ACTIVE_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_GVG_ACTIVE_INFO instance = new CG_REQ_GVG_ACTIVE_INFO();
            CG_REQ_GVG_ACTIVE_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO Deserialize(byte[] buffer)
        {
            CG_REQ_GVG_ACTIVE_INFO instance = new CG_REQ_GVG_ACTIVE_INFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                CG_REQ_GVG_ACTIVE_INFO.Deserialize(ms, instance);
                return instance;
            }
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO Deserialize(byte[] buffer, CG_REQ_GVG_ACTIVE_INFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                CG_REQ_GVG_ACTIVE_INFO.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO Deserialize(global::System.IO.Stream stream, CG_REQ_GVG_ACTIVE_INFO instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protobuf, so it is taken as a sign that the
                // stream is misaligned or corrupt. Every other field is skipped, because this
                // message declares none.
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_ACTIVE_INFO instance)
        {
            // The varint prefix gives the body size, and adding the current Position turns it into
            // an absolute end offset. For example, a prefix of 5 read with the stream at 12 gives
            // a limit of 17, and the loop must land exactly on 17. The stream must support
            // Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success. Going past it means a skipped field
                // ran over the message boundary, and this is thrown rather than reading into
                // whatever follows.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the limit is an error,
                // because the prefix promised more data.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_REQ_GVG_ACTIVE_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_GVG_ACTIVE_INFO instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        /// <summary>
        /// The message has no fields, so nothing is written and SerializeToBytes yields an empty
        /// array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_GVG_ACTIVE_INFO instance)
        {
        }
        
        public static byte[] SerializeToBytes(CG_REQ_GVG_ACTIVE_INFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_REQ_GVG_ACTIVE_INFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body size is written as a varint ahead of the body. Here the body is empty, so the
        /// output is the single varint for 0, which DeserializeLengthDelimited reads back as a
        /// limit reached at once.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_ACTIVE_INFO instance)
        {
            byte[] buffer = CG_REQ_GVG_ACTIVE_INFO.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
  }
}
