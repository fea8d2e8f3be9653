/*
 * Carries one optional integer, AugurMemberCount, as protobuf field 1, and writes it only when its
 * presence flag is set. Decoding walks the keys one byte at a time, stores field 1 through the
 * setter so the flag rises, and skips anything else by wire type. The readers share that loop and
 * differ only in where the message ends. The writers build the payload, copy it to an array, or
 * put its length in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_DRAWCARD_UPDATE 
    {
        
        public GC_DRAWCARD_UPDATE() {}
        
        /// <summary>
        /// Serialize checks this flag: while it is false, the message body is empty.
        /// </summary>
        private bool m_isHave_AugurMemberCount = false;
        private int m_AugurMemberCount;
        public bool has_AugurMemberCount
        {
            get { return m_isHave_AugurMemberCount; } 
        }
        public int AugurMemberCount
        {
            get { return m_AugurMemberCount; }
            set
            {
                m_AugurMemberCount = value;
                m_isHave_AugurMemberCount = true;
            }
        }
        
        public static GC_DRAWCARD_UPDATE Deserialize(Stream stream)
        { 
            GC_DRAWCARD_UPDATE instance = new GC_DRAWCARD_UPDATE(); 
            Deserialize(stream, instance); 
            return instance; 
        } 
         
        /// <summary>
        /// Pairs with SerializeLengthDelimited. It reads one varint length and then exactly that
        /// many bytes.
        /// </summary>
        public static GC_DRAWCARD_UPDATE DeserializeLengthDelimited(Stream stream)
        { 
            GC_DRAWCARD_UPDATE instance = new GC_DRAWCARD_UPDATE(); 
            DeserializeLengthDelimited(stream, instance); 
            return instance; 
        } 
         
        public static GC_DRAWCARD_UPDATE DeserializeLength(Stream stream, int length) 
        { 
            GC_DRAWCARD_UPDATE instance = new GC_DRAWCARD_UPDATE(); 
            DeserializeLength(stream, length, instance); 
            return instance; 
        } 
         
        public static GC_DRAWCARD_UPDATE Deserialize(byte[] buffer) 
        { 
            GC_DRAWCARD_UPDATE instance = new GC_DRAWCARD_UPDATE(); 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
         
        public static GC_DRAWCARD_UPDATE Deserialize(byte[] buffer, GC_DRAWCARD_UPDATE instance) 
        { 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
        
        public static GC_DRAWCARD_UPDATE Deserialize(Stream stream, GC_DRAWCARD_UPDATE instance)
        {
            while (true)
            {
                // -1 means end of stream, which is the normal finish for this unbounded reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Key 8 is (1 << 3) | 0, field 1 as a varint. Anything else is skipped, so unknown
                // fields do not stop decoding.
                if (keyByte != 8)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    // Field numbers begin at 1, so a zero here shows the bytes are not aligned on
                    // a key.
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }

                // Assigning through the property raises has_AugurMemberCount, so a decoded 0 can
                // still be told apart from an absent field.
                instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
                        
            return instance;
        }
        
        public static GC_DRAWCARD_UPDATE DeserializeLengthDelimited(Stream stream, GC_DRAWCARD_UPDATE instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
            while (true)
            {
                // An empty record (prefix 0) makes the limit equal to the current Position, so the
                // loop exits at once and the flag stays false.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                // Running out of bytes before the limit is an error here because the prefix
                // promised them.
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

                instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
                        
            return instance;
        }
        
        public static GC_DRAWCARD_UPDATE DeserializeLength(Stream stream, int length, GC_DRAWCARD_UPDATE instance) 
        { 
            // The caller gives the size. For example, Position 2 and length 2 set limit 4, which
            // the two bytes 08 07 fill exactly.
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

                instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            }
            return instance; 
        } 

        public static void Serialize(Stream stream, GC_DRAWCARD_UPDATE instance)
        {
        	// Skipping the field when it is unset keeps the flag meaningful for the reader: an
        	// unset count sends nothing rather than a zero.
        	if(instance.has_AugurMemberCount)
            {
            	stream.WriteByte(8);
                // A count of 7 goes out as 08 07. The ulong cast sign-extends negative counts into
                // ten-byte varints.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurMemberCount);
            }
        	
        }
        
        public static byte[] SerializeToBytes(GC_DRAWCARD_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// For an unset count, SerializeToBytes returns an empty array. Only the prefix byte 00 is
        /// written, and DeserializeLengthDelimited reads that back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_DRAWCARD_UPDATE instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
