/*
 * Reads and writes a protocol buffer message with one string field, number 1, stored as key byte
 * 10 (wire type 2), a varint byte length and UTF-8 bytes. The Deserialize overloads route into
 * three loops, which stop at the end of the stream, at a varint length prefix, or at a length the
 * caller gives. If field 1 appears twice, the last string read is kept. Serialize writes the field
 * whenever notice is not null, whatever has_notice says.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class NoticeEvent
    {
        /// <summary>
        /// The setter raises this flag even when it is given null. Because Serialize checks notice
        /// itself, a null notice with the flag set still writes nothing.
        /// </summary>
        private bool m_isHave_notice = false;
        private string m_notice;
        public NoticeEvent()
        {
        }
        public static NoticeEvent Deserialize(Stream stream)
        {
            NoticeEvent instance = new NoticeEvent();
            Deserialize(stream, instance);
            return instance;
        }
        public static NoticeEvent DeserializeLengthDelimited(Stream stream)
        {
            NoticeEvent instance = new NoticeEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static NoticeEvent DeserializeLength(Stream stream, int length)
        {
            NoticeEvent instance = new NoticeEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static NoticeEvent Deserialize(byte[] buffer)
        {
            NoticeEvent instance = new NoticeEvent();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static NoticeEvent Deserialize(byte[] buffer, NoticeEvent instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static NoticeEvent Deserialize(Stream stream, NoticeEvent instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Reads back the length-prefixed UTF-8 bytes that Serialize writes with
                // WriteBytes. An empty string arrives as 0A 00 and still marks the field present.
                if ( keyByte == 10 )
                {
                    
                    instance.notice = ProtocolParser.ReadString(stream);
                    continue;
                }

                // Keys not matched above are parsed in full and skipped, after a check for the
                // invalid field number 0.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static NoticeEvent DeserializeLengthDelimited(Stream stream, NoticeEvent instance)
        {
            // The absolute end offset is the prefix value plus the Position reached after reading
            // the prefix, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Arriving exactly at limit ends the message. Overshooting means the string's own
                // length ran beyond the message length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if ( keyByte == 10 )
                {
                    
                    instance.notice = ProtocolParser.ReadString(stream);
                    continue;
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static NoticeEvent DeserializeLength(Stream stream, int length, NoticeEvent instance)
        {
            // The caller gives the body length, and no prefix is read.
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
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if ( keyByte == 10 )
                {
                    
                    instance.notice = ProtocolParser.ReadString(stream);
                    continue;
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(Stream stream, NoticeEvent instance)
        {
            // Example: notice = "hi" writes 0A 02 68 69. The length counts UTF-8 bytes, not
            // characters, so a non-ASCII character adds more than one to it.
            if(instance.notice != null)
            {
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.notice));
            }
        }
        
        public static byte[] SerializeToBytes(NoticeEvent instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, NoticeEvent instance)
        {
            // The body is serialized first so that its byte count can be written as the prefix.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    

        public bool has_notice
        {
            get{ return this.m_isHave_notice; }
        }
        /// <summary>
        /// Any assignment marks the field present, and nothing clears that mark.
        /// </summary>
        public string notice
        {
            get { return this.m_notice; }
            set
            {
                this.m_notice = value;
                this.m_isHave_notice = true;
            }
        }
        
    }
    
}
