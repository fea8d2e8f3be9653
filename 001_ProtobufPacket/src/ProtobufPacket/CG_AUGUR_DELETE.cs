/*
 * Encodes and decodes a two-integer protobuf message, using SilentOrbit's ProtocolParser for
 * varints and keys. Each value has a presence flag that its setter raises, so after decoding you
 * can tell which fields arrived. The Deserialize overloads differ only in where the input ends: at
 * end of stream, after a varint length prefix, or after a byte count the caller gives. The
 * byte-array forms wrap the stream reader in a MemoryStream. Serialize writes the bare fields,
 * SerializeToBytes captures them in an array, and SerializeLengthDelimited adds the length prefix
 * that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_AUGUR_DELETE 
    {
        
        public CG_AUGUR_DELETE() {}
        
        /// <summary>
        /// The Index setter raises this flag and nothing in this class lowers it, so a reused
        /// instance keeps its earlier presence.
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
        
        private bool m_isHave_AugurID = false;
        private int m_AugurID;
        public bool has_AugurID
        {
            get { return m_isHave_AugurID; } 
        }
        public int AugurID
        {
            get { return m_AugurID; }
            set
            {
                m_AugurID = value;
                m_isHave_AugurID = true;
            }
        }
        
        /// <summary>
        /// Reads fields until the stream returns -1, so all of the remaining stream is taken as one
        /// message.
        /// </summary>
        public static CG_AUGUR_DELETE Deserialize(Stream stream)
        { 
            CG_AUGUR_DELETE instance = new CG_AUGUR_DELETE(); 
            Deserialize(stream, instance); 
            return instance; 
        } 
         
        public static CG_AUGUR_DELETE DeserializeLengthDelimited(Stream stream)
        { 
            CG_AUGUR_DELETE instance = new CG_AUGUR_DELETE(); 
            DeserializeLengthDelimited(stream, instance); 
            return instance; 
        } 
         
        public static CG_AUGUR_DELETE DeserializeLength(Stream stream, int length) 
        { 
            CG_AUGUR_DELETE instance = new CG_AUGUR_DELETE(); 
            DeserializeLength(stream, length, instance); 
            return instance; 
        } 
         
        public static CG_AUGUR_DELETE Deserialize(byte[] buffer) 
        { 
            CG_AUGUR_DELETE instance = new CG_AUGUR_DELETE(); 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
         
        /// <summary>
        /// Fills the caller's instance. Fields that are absent from the buffer keep the values and
        /// flags the instance already had.
        /// </summary>
        public static CG_AUGUR_DELETE Deserialize(byte[] buffer, CG_AUGUR_DELETE instance) 
        { 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
        
        public static CG_AUGUR_DELETE Deserialize(Stream stream, CG_AUGUR_DELETE instance)
        {
            while (true)
            {
                // One byte is enough for the key here because both field numbers are small enough
                // to fit a single-byte key.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 8 is (1 << 3) | 0, which is field 1 with wire type 0 (varint). 16 below is
                    // (2 << 3) | 0, which is field 2.
                    case 8:
                        // The cast narrows the 64-bit varint to int by dropping the high bits, so
                        // a negative value that Serialize wrote as ten varint bytes reads back
                        // unchanged.
                        instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AugurID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key byte starts an unknown field. The consumed byte goes to
                    // ReadKey to rebuild the key, and SkipKey discards the value by its wire type,
                    // so extra fields do not stop decoding.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Protobuf field numbers start at 1, so field 0 means the reader is not
                        // aligned on a key.
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            return instance;
        }
        
        public static CG_AUGUR_DELETE DeserializeLengthDelimited(Stream stream, CG_AUGUR_DELETE instance)
        {
            // The prefix counts the payload bytes that follow it. With prefix 4 and Position 10
            // after reading it, the limit becomes 14.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
            while (true)
            {
                // This is checked only before each key, so a value that runs across the limit is
                // read in full before the overshoot throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike Deserialize(Stream), end of stream is an error here because the prefix
                // promised more bytes.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AugurID = (int)ProtocolParser.ReadUInt64(stream);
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
        
        public static CG_AUGUR_DELETE DeserializeLength(Stream stream, int length, CG_AUGUR_DELETE instance) 
        { 
            // The caller supplies the size. Position 5 and length 3 give limit 8, and length 0
            // returns at once without reading anything. The stream must report Position.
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
                    case 8:
                        instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AugurID = (int)ProtocolParser.ReadUInt64(stream);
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

        /// <summary>
        /// Both fields are written whatever their has_ flags say. An unset Index goes out as 08 00,
        /// and Index 300 goes out as 08 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_AUGUR_DELETE instance)
        {
        	
        	stream.WriteByte(8);
            // The int-to-ulong cast sign-extends, so -1 becomes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
        	
        	stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurID);
            
        }
        
        /// <summary>
        /// ToArray copies only the bytes that were written, not the stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_AUGUR_DELETE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// The whole message is built first so its byte count is known before the varint prefix.
        /// Index 1 with AugurID 2 goes out as 04 08 01 10 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_DELETE instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
