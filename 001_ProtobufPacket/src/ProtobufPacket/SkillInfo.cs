/*
 * Reads and writes a protocol buffer message with two ints, skillID as field 1 and level as field
 * 2, both varints. All Deserialize overloads end in one of three loops, which stop at the end of
 * the stream, at a varint length prefix, or at a length the caller gives, and unknown fields are
 * skipped. The setters raise presence flags that Serialize checks, so only assigned fields are
 * written. SerializeLengthDelimited produces the framing that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class SkillInfo
    {
        /// <summary>
        /// Only the skillID setter sets this flag and nothing clears it, so reusing an instance
        /// keeps fields from earlier reads.
        /// </summary>
        private bool m_isHave_skillID = false;
        private int m_skillID;
        private bool m_isHave_level = false;
        private int m_level;
        public SkillInfo()
        {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must contain this message only.
        /// </summary>
        public static SkillInfo Deserialize(Stream stream)
        {
            SkillInfo instance = new SkillInfo();
            Deserialize(stream, instance);
            return instance;
        }
        public static SkillInfo DeserializeLengthDelimited(Stream stream)
        {
            SkillInfo instance = new SkillInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static SkillInfo DeserializeLength(Stream stream, int length)
        {
            SkillInfo instance = new SkillInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SkillInfo Deserialize(byte[] buffer)
        {
            SkillInfo instance = new SkillInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields in the buffer overwrite the instance. Fields that are absent leave its earlier
        /// values.
        /// </summary>
        public static SkillInfo Deserialize(byte[] buffer, SkillInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static SkillInfo Deserialize(Stream stream, SkillInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key 8 is field 1 and key 16 is field 2, both wire type 0, and a field seen twice
                // keeps its last value. Values are read as 64 bits and cast to int, which undoes
                // the sign extension applied on write.
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.skillID =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.level =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                // Keys not matched above are parsed fully, possibly over several bytes, and
                // skipped. Field number 0 is never valid.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static SkillInfo DeserializeLengthDelimited(Stream stream, SkillInfo instance)
        {
            // Example: prefix 04 read at offset 10 leaves Position at 11, so limit is 15 and the
            // loop stops after four body bytes.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Overshooting limit means a varint ran past the declared length, so the loop
                // throws instead of reading into what follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Here, -1 before limit means the input was truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.skillID =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.level =  (int) ProtocolParser.ReadUInt64(stream);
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
        public static SkillInfo DeserializeLength(Stream stream, int length, SkillInfo instance)
        {
            // The bound works the same way, with the length given by the caller instead of read
            // from a prefix.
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
                        
                        {instance.skillID =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.level =  (int) ProtocolParser.ReadUInt64(stream);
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
        /// Example: skillID = 12 and level = 0 write 08 0C 10 00. Level is written because it was
        /// assigned, even though its value is 0.
        /// </summary>
        public static void Serialize(Stream stream, SkillInfo instance)
        {
            if(instance.has_skillID)
            {
                stream.WriteByte(8);
                
                ProtocolParser.WriteUInt64(stream, (ulong) instance.skillID);
            }
            if(instance.has_level)
            {
                stream.WriteByte(16);
                
                // A negative level is sign-extended to ulong and takes ten bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.level);
            }
        }
        
        public static byte[] SerializeToBytes(SkillInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, SkillInfo instance)
        {
            // The body is built first so that its length can be written ahead of it.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    

        public bool has_skillID
        {
            get{ return this.m_isHave_skillID; }
        }
        public int skillID
        {
            get { return this.m_skillID; }
            set
            {
                this.m_skillID = value;
                this.m_isHave_skillID = true;
            }
        }
        public bool has_level
        {
            get{ return this.m_isHave_level; }
        }
        /// <summary>
        /// The setter marks the field present, and there is no way to unset it.
        /// </summary>
        public int level
        {
            get { return this.m_level; }
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
        
    }
    
}
