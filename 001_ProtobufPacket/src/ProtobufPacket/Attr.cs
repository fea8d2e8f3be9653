/*
 * Reads and writes a protocol buffer message with two ints, type as field 1 and value as field 2,
 * both stored as varints. Every Deserialize overload ends in one of three loops, which stop at the
 * end of the stream, at a varint length prefix, or at a length the caller gives. The setters raise
 * presence flags, and Serialize writes only fields whose flag is set, so a field that is never
 * assigned is left out but one assigned 0 is written. The framing that SerializeLengthDelimited
 * writes is the framing DeserializeLengthDelimited reads, and Attrs uses that pair for each of its
 * elements.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class Attr
    {
        /// <summary>
        /// Only the type setter raises this flag and nothing clears it, so an instance that is
        /// reused keeps fields from earlier reads.
        /// </summary>
        private bool m_isHave_type = false;
        private int m_type;
        private bool m_isHave_value = false;
        private int m_value;
        public Attr()
        {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold one Attr body and nothing after it.
        /// </summary>
        public static Attr Deserialize(Stream stream)
        {
            Attr instance = new Attr();
            Deserialize(stream, instance);
            return instance;
        }
        public static Attr DeserializeLengthDelimited(Stream stream)
        {
            Attr instance = new Attr();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Attr DeserializeLength(Stream stream, int length)
        {
            Attr instance = new Attr();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static Attr Deserialize(byte[] buffer)
        {
            Attr instance = new Attr();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields found in the buffer overwrite the instance. Fields that are absent leave its
        /// earlier values and flags as they were.
        /// </summary>
        public static Attr Deserialize(byte[] buffer, Attr instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static Attr Deserialize(Stream stream, Attr instance)
        {
            while (true)
            {
                // Keys for fields 1 to 15 fit in one byte, so the known keys are matched on the
                // raw byte before any general key parsing. 8 is field 1 and 16 is field 2, both
                // with wire type 0 (varint).
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch ( keyByte )
                {
                    // If field 1 appears twice, the last value wins. The varint is read as 64 bits
                    // and cast to int, which undoes the sign extension applied on write: -1
                    // travels as ten bytes and comes back as -1.
                    case 8:
                        
                        {instance.type =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.value =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                // Any other key, including one longer than a byte, is parsed in full and its
                // payload skipped. Field number 0 never occurs in valid data, so it means the
                // reader has lost its place.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Attr DeserializeLengthDelimited(Stream stream, Attr instance)
        {
            // The prefix gives the body length, and adding Position after the prefix gives the
            // absolute end, so the stream must support Position. Example: prefix 04 read at offset
            // 0 leaves Position at 1, so limit is 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // This check runs before each key. Landing exactly on limit ends the message, and
                // a length of 0 ends it at once. Passing limit means the last field ran beyond the
                // declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                // Here, reaching the end of the stream before limit is an error, while the plain
                // loop treats -1 as its normal stop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.type =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.value =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Attr DeserializeLength(Stream stream, int length, Attr instance)
        {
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
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.type =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.value =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        /// <summary>
        /// Example: type = 300 and value = 1 serialize to 08 AC 02 10 01, because 300 as a varint
        /// is AC 02. A negative int is sign-extended to ulong and takes ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, Attr instance)
        {
            if(instance.has_type)
            {
                stream.WriteByte(8);
                
                ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
            }
            if(instance.has_value)
            {
                stream.WriteByte(16);
                
                ProtocolParser.WriteUInt64(stream, (ulong) instance.value);
            }
        }
        
        public static byte[] SerializeToBytes(Attr instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, Attr instance)
        {
            // The body is built first because its length must be written as a varint ahead of it.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    

        public bool has_type
        {
            get{ return this.m_isHave_type; }
        }
        /// <summary>
        /// Assigning any value, including 0, marks the field present, and there is no way to unset
        /// it.
        /// </summary>
        public int type
        {
            get { return this.m_type; }
            set
            {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        public bool has_value
        {
            get{ return this.m_isHave_value; }
        }
        public int value
        {
            get { return this.m_value; }
            set
            {
                this.m_value = value;
                this.m_isHave_value = true;
            }
        }
        
    }
    
}
