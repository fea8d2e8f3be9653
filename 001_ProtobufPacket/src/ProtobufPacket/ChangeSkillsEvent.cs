/*
 * Reads and writes a protocol buffer message with an int roleId as field 1 and a repeated int
 * skillIds as field 2, both varint-encoded. Each skill id is its own key and value pair, key byte
 * 16 followed by the varint, so the reader appends one id per occurrence and keeps their order.
 * The Deserialize overloads route into three loops, which stop at the end of the stream, at a
 * varint length prefix, or at a length the caller gives. Serialize writes roleId only after its
 * setter has run, and writes every element of a non-null list.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [Serializable]
    public class ChangeSkillsEvent
    {
        private bool m_isHave_roleId = false;
        private int m_roleId;
        /// <summary>
        /// Only the skillIds setter raises this flag. Serialize checks the list, not this flag.
        /// </summary>
        private bool m_isHave_skillIds = false;
        private List<int> m_skillIds = new List<int>();
        public ChangeSkillsEvent()
        {
        }
        public static ChangeSkillsEvent Deserialize(Stream stream)
        {
            ChangeSkillsEvent instance = new ChangeSkillsEvent();
            Deserialize(stream, instance);
            return instance;
        }
        public static ChangeSkillsEvent DeserializeLengthDelimited(Stream stream)
        {
            ChangeSkillsEvent instance = new ChangeSkillsEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ChangeSkillsEvent DeserializeLength(Stream stream, int length)
        {
            ChangeSkillsEvent instance = new ChangeSkillsEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ChangeSkillsEvent Deserialize(byte[] buffer)
        {
            ChangeSkillsEvent instance = new ChangeSkillsEvent();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ChangeSkillsEvent Deserialize(byte[] buffer, ChangeSkillsEvent instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ChangeSkillsEvent Deserialize(Stream stream, ChangeSkillsEvent instance)
        {
            // Replaces a null list so that the Add calls below cannot fail. An existing list is
            // appended to, not cleared, so reusing an instance keeps ids from earlier reads.
            if (instance.skillIds == null)
                instance.skillIds = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 8 is field 1 and 16 is field 2, both wire type 0. A second roleId overwrites the
                // first, while each 16 adds a new element, so duplicate ids are kept.
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.roleId =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.skillIds.Add( (int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                }

                // Any other key is parsed in full and its payload skipped. Field number 0 cannot
                // occur in valid data and means the reader has lost its place.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static ChangeSkillsEvent DeserializeLengthDelimited(Stream stream, ChangeSkillsEvent instance)
        {
            if (instance.skillIds == null)
                instance.skillIds = new List<int>();
            // The prefix value plus Position after the prefix gives the absolute end offset, so
            // the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends this message. Going past it means the last varint
                // crossed the declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream before limit means the input was cut short.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch ( keyByte )
                {
                    case 8:
                        
                        {instance.roleId =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.skillIds.Add( (int) ProtocolParser.ReadUInt64(stream));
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
        public static ChangeSkillsEvent DeserializeLength(Stream stream, int length, ChangeSkillsEvent instance)
        {
            if (instance.skillIds == null)
                instance.skillIds = new List<int>();
            // The caller supplies the body length, and no prefix is read.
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
                        
                        {instance.roleId =  (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                        
                        {instance.skillIds.Add( (int) ProtocolParser.ReadUInt64(stream));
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
        
        public static void Serialize(Stream stream, ChangeSkillsEvent instance)
        {
            // Example: roleId = 7 with skillIds [3, 4] serializes to 08 07 10 03 10 04, and
            // reading those bytes back restores the same list in the same order.
            if(instance.has_roleId)
            {
                stream.WriteByte(8);
                
                ProtocolParser.WriteUInt64(stream, (ulong) instance.roleId);
            }
            if(instance.skillIds != null)
            {
                 foreach(var element in instance.skillIds){
                
                        stream.WriteByte(16);
                        
                        // Casting int to ulong sign-extends, so a negative id takes ten bytes, and
                        // the reader's cast back to int restores it.
                        ProtocolParser.WriteUInt64(stream, (ulong)element);
                 }
            }
        }
        
        public static byte[] SerializeToBytes(ChangeSkillsEvent instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, ChangeSkillsEvent instance)
        {
            // The body is built in memory first so that its byte count can be written as the
            // varint prefix.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    

        public bool has_roleId
        {
            get{ return this.m_isHave_roleId; }
        }
        public int roleId
        {
            get { return this.m_roleId; }
            set
            {
                this.m_roleId = value;
                this.m_isHave_roleId = true;
            }
        }
        public bool has_skillIds
        {
            get{ return this.m_isHave_skillIds; }
        }
        /// <summary>
        /// Assigning a list replaces the reference, so later changes to the caller's list show up
        /// in this instance.
        /// </summary>
        public List<int> skillIds
        {
            get { return this.m_skillIds; }
            set
            {
                this.m_skillIds = value;
                this.m_isHave_skillIds = true;
            }
        }
        
    }
    
}
