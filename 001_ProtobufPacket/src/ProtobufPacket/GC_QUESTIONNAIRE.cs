/*
 * Encodes and decodes a protobuf message made of a string (field 1) and an integer (field 2),
 * using ProtocolParser. Each property setter raises a has_ flag, and the readers set the
 * properties as fields arrive, so the flags record which ones were present. Three readers share
 * one key loop and differ only in how they find the end. Serialize requires Url and writes both
 * fields. The byte-array and length-prefixed writers wrap Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_QUESTIONNAIRE 
    {
        
        public GC_QUESTIONNAIRE() {}
        
        /// <summary>
        /// The setter raises this flag for any assigned value, so it can be true while m_Url is
        /// null.
        /// </summary>
        private bool m_isHave_Url = false;
        private string m_Url;
        public bool has_Url
        {
            get { return m_isHave_Url; } 
        }
        public string Url
        {
            get { return m_Url; }
            set
            {
                m_Url = value;
                m_isHave_Url = true;
            }
        }
        
        private bool m_isHave_id = false;
        private int m_id;
        public bool has_id
        {
            get { return m_isHave_id; } 
        }
        public int id
        {
            get { return m_id; }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
        
        public static GC_QUESTIONNAIRE Deserialize(Stream stream)
        { 
            GC_QUESTIONNAIRE instance = new GC_QUESTIONNAIRE(); 
            Deserialize(stream, instance); 
            return instance; 
        } 
         
        public static GC_QUESTIONNAIRE DeserializeLengthDelimited(Stream stream)
        { 
            GC_QUESTIONNAIRE instance = new GC_QUESTIONNAIRE(); 
            DeserializeLengthDelimited(stream, instance); 
            return instance; 
        } 
         
        public static GC_QUESTIONNAIRE DeserializeLength(Stream stream, int length) 
        { 
            GC_QUESTIONNAIRE instance = new GC_QUESTIONNAIRE(); 
            DeserializeLength(stream, length, instance); 
            return instance; 
        } 
         
        public static GC_QUESTIONNAIRE Deserialize(byte[] buffer) 
        { 
            GC_QUESTIONNAIRE instance = new GC_QUESTIONNAIRE(); 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
         
        /// <summary>
        /// Reads into the given instance. Fields missing from the buffer keep their earlier values
        /// and flags.
        /// </summary>
        public static GC_QUESTIONNAIRE Deserialize(byte[] buffer, GC_QUESTIONNAIRE instance) 
        { 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
        
        public static GC_QUESTIONNAIRE Deserialize(Stream stream, GC_QUESTIONNAIRE instance)
        {
            while (true)
            {
                // One byte per key is enough for these two field numbers. Keys needing more bytes
                // fall to the default branch.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 10 is (1 << 3) | 2, field 1 with wire type 2 (length-delimited). 16 is (2 <<
                    // 3) | 0, field 2 as a varint.
                    case 10:
                        // ReadString reads a varint byte count and then that many bytes as the
                        // string.
                        instance.Url = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        // Bits above the low 32 are dropped by the int cast.
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys are rebuilt from the consumed byte, and their values are
                        // skipped by wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            return instance;
        }
        
        public static GC_QUESTIONNAIRE DeserializeLengthDelimited(Stream stream, GC_QUESTIONNAIRE instance)
        {
            // The prefix is the payload size in bytes, and the limit adds the current Position to
            // make it an absolute offset.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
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
                // Reaching end of stream before the limit is an error because the prefix promised
                // those bytes.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Url = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            return instance;
        }
        
        public static GC_QUESTIONNAIRE DeserializeLength(Stream stream, int length, GC_QUESTIONNAIRE instance) 
        { 
            // Works like the length-delimited reader, but the size comes from the caller. Length 0
            // returns the instance unchanged.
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
                switch (keyByte)
                {
                    case 10:
                        instance.Url = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance; 
        } 

        public static void Serialize(Stream stream, GC_QUESTIONNAIRE instance)
        {
            // This check runs before any write, so a null Url leaves the stream untouched. An
            // empty string is allowed and goes out as 0A 00.
            if(instance.Url == null)
                throw new ArgumentNullException("Url", "Required by proto specification.");
        	
        	stream.WriteByte(10);
            // Key 10 marks a length-delimited value, so the UTF-8 bytes go out after their count;
            // "ab" becomes 0A 02 61 62. The count is in bytes, so a two-byte character such as "é"
            // counts as 2.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Url));
        	
        	stream.WriteByte(16);
            // id is written even when has_id is false, so an unset value goes out as 10 00.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            
        }
        
        public static byte[] SerializeToBytes(GC_QUESTIONNAIRE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// The whole message is built first, so the prefix is its total byte count. Url "ab" with
        /// id 1 gives 06 0A 02 61 62 10 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_QUESTIONNAIRE instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
