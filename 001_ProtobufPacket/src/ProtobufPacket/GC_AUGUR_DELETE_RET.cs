/*
 * Reads and writes a protobuf message that holds one integer as field 1, using ProtocolParser for
 * varints and keys. Setting Index raises has_Index, so after decoding the flag shows whether the
 * field was in the input. The three readers share the same per-key loop and differ only in how
 * they find the end: end of stream, a varint length prefix, or a length the caller gives.
 * Serialize writes the field, and the two wrappers turn that into an array or a length-prefixed
 * record.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_AUGUR_DELETE_RET 
    {
        
        public GC_AUGUR_DELETE_RET() {}
        
        /// <summary>
        /// False on a fresh instance until the setter runs, which the readers do only when they
        /// meet key 8.
        /// </summary>
        private bool m_isHave_Index = false;
        private int m_Index;
        public bool has_Index
        {
            get { return m_isHave_Index; } 
        }
        public int Index
        {
            get { return m_Index; }
            set
            {
                m_Index = value;
                m_isHave_Index = true;
            }
        }
        
        public static GC_AUGUR_DELETE_RET Deserialize(Stream stream)
        { 
            GC_AUGUR_DELETE_RET instance = new GC_AUGUR_DELETE_RET(); 
            Deserialize(stream, instance); 
            return instance; 
        } 
         
        public static GC_AUGUR_DELETE_RET DeserializeLengthDelimited(Stream stream)
        { 
            GC_AUGUR_DELETE_RET instance = new GC_AUGUR_DELETE_RET(); 
            DeserializeLengthDelimited(stream, instance); 
            return instance; 
        } 
         
        public static GC_AUGUR_DELETE_RET DeserializeLength(Stream stream, int length) 
        { 
            GC_AUGUR_DELETE_RET instance = new GC_AUGUR_DELETE_RET(); 
            DeserializeLength(stream, length, instance); 
            return instance; 
        } 
         
        /// <summary>
        /// The array's end marks the message's end. An empty array yields an instance with
        /// has_Index false.
        /// </summary>
        public static GC_AUGUR_DELETE_RET Deserialize(byte[] buffer) 
        { 
            GC_AUGUR_DELETE_RET instance = new GC_AUGUR_DELETE_RET(); 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
         
        public static GC_AUGUR_DELETE_RET Deserialize(byte[] buffer, GC_AUGUR_DELETE_RET instance) 
        { 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
        
        public static GC_AUGUR_DELETE_RET Deserialize(Stream stream, GC_AUGUR_DELETE_RET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Only key byte 8 (field 1 as a varint) is read as Index. Every other byte starts
                // a field this class does not know, and that field is skipped.
                if (keyByte != 8)
                {
					// The already-consumed key byte is passed in so ReadKey can finish decoding
					// the key.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }

                // If field 1 appears twice, the later value overwrites the earlier one.
                instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
                        
            return instance;
        }
        
        public static GC_AUGUR_DELETE_RET DeserializeLengthDelimited(Stream stream, GC_AUGUR_DELETE_RET instance)
        {
            // Needs a stream that supports Position. The limit is an absolute offset: the payload
            // length plus where the payload starts.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
            while (true)
            {
                // Position equal to the limit is a clean finish. Position beyond it means the last
                // value crossed the record's boundary.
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
                
                if (keyByte != 8)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }

                instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
                        
            return instance;
        }
        
        public static GC_AUGUR_DELETE_RET DeserializeLength(Stream stream, int length, GC_AUGUR_DELETE_RET instance) 
        { 
            // With length 0 the loop exits before reading, which leaves the instance untouched.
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
                if (keyByte != 8)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }

                instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
            return instance; 
        } 

        /// <summary>
        /// Index is written even when has_Index is false. An unset instance serializes as 08 00 and
        /// reads back with has_Index true.
        /// </summary>
        public static void Serialize(Stream stream, GC_AUGUR_DELETE_RET instance)
        {
        	
        	stream.WriteByte(8);
            // A negative value sign-extends through the ulong cast into a ten-byte varint, and the
            // (int) cast in the readers restores it.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
        	
        }
        
        public static byte[] SerializeToBytes(GC_AUGUR_DELETE_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// The payload is built in full first so its varint length can go in front. Index 5 goes
        /// out as 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_DELETE_RET instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
