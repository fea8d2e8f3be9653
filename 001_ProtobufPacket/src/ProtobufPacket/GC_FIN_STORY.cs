using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_FIN_STORY
    {
        
        /// <summary>
        /// Only the line setter turns this flag on, and nothing here turns it off again.
        /// </summary>
        private bool m_isHave_line;
        private int m_line;
        public bool has_line
        {
            get { return m_isHave_line; }
        }
        public int line
        {
            set { m_line = value; m_isHave_line = true; }
            get { return m_line; }
        }
    
        private bool m_isHave_FinTimes;
        private int m_FinTimes;
        public bool has_FinTimes
        {
            get { return m_isHave_FinTimes; }
        }
        public int FinTimes
        {
            set { m_FinTimes = value; m_isHave_FinTimes = true; }
            get { return m_FinTimes; }
        }
    
        /// <summary>
        /// Reads up to end of stream, so the stream must hold this one message alone. For several
        /// messages in a row, use the length-delimited form.
        /// </summary>
        public static GC_FIN_STORY Deserialize(System.IO.Stream stream)
        {
            GC_FIN_STORY m=new GC_FIN_STORY();
            Deserialize(stream, m);
            return m;
        }
        
        public static GC_FIN_STORY DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_FIN_STORY m=new GC_FIN_STORY();
            DeserializeLengthDelimited(stream,m);
            return m;
        }
        
        public static GC_FIN_STORY DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_FIN_STORY m=new GC_FIN_STORY();
            DeserializeLength(stream,length,m);
            return m;
        }
        
        /// <summary>
        /// The buffer must hold exactly one message with no length prefix, as SerializeToBytes
        /// produces.
        /// </summary>
        public static GC_FIN_STORY Deserialize(byte[] buffer)
        {
            GC_FIN_STORY m=new GC_FIN_STORY();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, m);
            return m;
        }
        
        /// <summary>
        /// Fills an existing instance. Fields that are absent from the buffer keep their earlier
        /// values and has_ flags.
        /// </summary>
        public static GC_FIN_STORY Deserialize(byte[] buffer, GC_FIN_STORY instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_FIN_STORY Deserialize(System.IO.Stream stream, GC_FIN_STORY instance)
        {
            int b;
            // Each pass reads one tag byte. ReadByte returning -1 at end of stream is the only
            // normal exit.
            while((b = stream.ReadByte()) != -1)
            {
                switch(b)
                {
                    // Tag 8 is (1 << 3) | 0, field 1 with wire type 0, a varint. The cast back to
                    // int recovers negatives, because Serialize sign-extends them to ulong before
                    // writing.
                    case 8:
                        instance.line = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FinTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other tag goes through ReadKey, which yields the field and wire
                        // type. SkipKey uses them to step over the unknown value, so a message
                        // with extra fields still parses.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static GC_FIN_STORY DeserializeLengthDelimited(System.IO.Stream stream, GC_FIN_STORY instance)
        {
            // The varint length prefix is turned into an absolute end position, so the stream must
            // report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            int b;
            while(stream.Position < limit)
            {
                // Running out of bytes before the limit means the message is truncated. In the
                // unbounded loop, end of stream is the normal finish.
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.line = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FinTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that starts before the limit but runs past it leaves Position beyond the
            // limit. Such a message is rejected here instead of quietly eating into the next
            // message's bytes.
            if (stream.Position != limit) throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        public static GC_FIN_STORY DeserializeLength(System.IO.Stream stream, int length, GC_FIN_STORY instance)
        {
            // Works like the length-delimited form, except that the caller supplies the length,
            // for example from an enclosing header.
            long limit = stream.Position+length;
            int b;
            while(stream.Position < limit)
            {
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.line = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FinTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit) throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GC_FIN_STORY instance)
        {
            // Both fields are always written, even if never set, so an unset line goes out as 0.
            // For example, line = 300 and FinTimes = 1 give the bytes 8, 172, 2, 16, 1, because
            // 300 needs two varint bytes.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.line);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FinTimes);
        }
        
        public static byte[] SerializeToBytes(GC_FIN_STORY instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes into a buffer first, because the varint length must come before the body. For
        /// the five-byte example above, the output is 5 followed by those five bytes, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FIN_STORY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
