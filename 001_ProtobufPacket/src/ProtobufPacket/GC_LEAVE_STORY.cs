/*
 * Holds two optional integers, line and FinTimes, as a protocol-buffers message and converts it to
 * and from bytes. Each setter stores its value and turns on a paired flag that the has_ getter
 * reports, but Serialize writes both fields whatever those flags say. Every static Deserialize
 * overload creates or reuses an instance and then runs one of three tag-dispatch loops. The first
 * runs to end of stream, the second to a varint length prefix read from the stream, and the third
 * to a length the caller gives. The write side mirrors this with a plain writer, a byte-array
 * writer and a length-prefixed writer.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_LEAVE_STORY
    {
        
        private bool m_isHave_id;
        private int m_id;
        public bool has_id
        {
            get { return m_isHave_id; }
        }
        public int id
        {
            set { m_id = value; m_isHave_id = true; }
            get { return m_id; }
        }
    
        private bool m_isHave_ret;
        private int m_ret;
        public bool has_ret
        {
            get { return m_isHave_ret; }
        }
        public int ret
        {
            set { m_ret = value; m_isHave_ret = true; }
            get { return m_ret; }
        }
    
        private bool m_isHave_sceneId;
        private int m_sceneId;
        public bool has_sceneId
        {
            get { return m_isHave_sceneId; }
        }
        public int sceneId
        {
            set { m_sceneId = value; m_isHave_sceneId = true; }
            get { return m_sceneId; }
        }
    
        /// <summary>
        /// The two position fields are plain floats. On the wire they take four little-endian bytes
        /// each, not a varint.
        /// </summary>
        private bool m_isHave_dstPosX;
        private float m_dstPosX;
        public bool has_dstPosX
        {
            get { return m_isHave_dstPosX; }
        }
        public float dstPosX
        {
            set { m_dstPosX = value; m_isHave_dstPosX = true; }
            get { return m_dstPosX; }
        }
    
        private bool m_isHave_dstPosZ;
        private float m_dstPosZ;
        public bool has_dstPosZ
        {
            get { return m_isHave_dstPosZ; }
        }
        public float dstPosZ
        {
            set { m_dstPosZ = value; m_isHave_dstPosZ = true; }
            get { return m_dstPosZ; }
        }
    
        /// <summary>
        /// Consumes the stream up to its end. For streams that carry several messages, use
        /// DeserializeLengthDelimited.
        /// </summary>
        public static GC_LEAVE_STORY Deserialize(System.IO.Stream stream)
        {
            GC_LEAVE_STORY m=new GC_LEAVE_STORY();
            Deserialize(stream, m);
            return m;
        }
        
        public static GC_LEAVE_STORY DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_LEAVE_STORY m=new GC_LEAVE_STORY();
            DeserializeLengthDelimited(stream,m);
            return m;
        }
        
        public static GC_LEAVE_STORY DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_LEAVE_STORY m=new GC_LEAVE_STORY();
            DeserializeLength(stream,length,m);
            return m;
        }
        
        public static GC_LEAVE_STORY Deserialize(byte[] buffer)
        {
            GC_LEAVE_STORY m=new GC_LEAVE_STORY();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, m);
            return m;
        }
        
        /// <summary>
        /// Refills the caller's instance. Fields that are missing from the buffer keep their
        /// earlier values.
        /// </summary>
        public static GC_LEAVE_STORY Deserialize(byte[] buffer, GC_LEAVE_STORY instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_LEAVE_STORY Deserialize(System.IO.Stream stream, GC_LEAVE_STORY instance)
        {
            // The reader wraps the caller's stream only to decode the floats. It is left
            // undisposed, because disposing a BinaryReader would also close that stream.
            BinaryReader br = new BinaryReader(stream);
            int b;
            while((b = stream.ReadByte()) != -1)
            {
                switch(b)
                {
                    // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0. The cast to int undoes
                    // the sign extension that Serialize applies, so ret = -1 travels as ten bytes
                    // and comes back as -1.
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 37 is (4 << 3) | 5, field 4 with wire type 5, a fixed 32-bit value.
                    // ReadSingle reads exactly those four bytes as a little-endian float, which is
                    // how protocol buffers encode a float.
                    case 37:
                        instance.dstPosX = br.ReadSingle();
                        continue;
                    // Tag 45 is (5 << 3) | 5, field 5 in the same fixed 32-bit form.
                    case 45:
                        instance.dstPosZ = br.ReadSingle();
                        continue;
                    // Unknown fields land here and are skipped. So does a known field sent under
                    // another wire type, such as field 4 as a varint (tag 32).
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static GC_LEAVE_STORY DeserializeLengthDelimited(System.IO.Stream stream, GC_LEAVE_STORY instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // Reads the varint length prefix and turns it into an absolute end position, so the
            // stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            int b;
            while(stream.Position < limit)
            {
                // End of stream inside the declared length is an error here, because the prefix
                // promised more bytes.
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
                        instance.dstPosX = br.ReadSingle();
                        continue;
                    case 45:
                        instance.dstPosZ = br.ReadSingle();
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Rejects a message whose last field ran past the declared end. One example is a float
            // whose four bytes started two bytes before the limit.
            if (stream.Position != limit) throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        public static GC_LEAVE_STORY DeserializeLength(System.IO.Stream stream, int length, GC_LEAVE_STORY instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The caller supplies the message length, for example from an enclosing header,
            // instead of a prefix read from the stream.
            long limit = stream.Position+length;
            int b;
            while(stream.Position < limit)
            {
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
                        instance.dstPosX = br.ReadSingle();
                        continue;
                    case 45:
                        instance.dstPosZ = br.ReadSingle();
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
        public static void Serialize(System.IO.Stream stream, GC_LEAVE_STORY instance)
        {
            // The writer wraps the caller's stream for the two floats only and is left undisposed,
            // so the stream stays open. Its float bytes land between the tag bytes that are
            // written directly, in call order.
            BinaryWriter bw = new BinaryWriter(stream);
            // All five fields are written unconditionally, in field order, whatever their has_
            // flags say. With id = 1, ret = 0 and sceneId = 2, the output is 8,1,16,0,24,2, then
            // 37 plus four float bytes, then 45 plus four float bytes: 16 bytes in all.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneId);
            stream.WriteByte(37);
            bw.Write((float)instance.dstPosX);
            stream.WriteByte(45);
            bw.Write((float)instance.dstPosZ);
        }
        
        /// <summary>
        /// Returns exactly the bytes Serialize writes, with no length prefix. Deserialize(byte[])
        /// reads this form back.
        /// </summary>
        public static byte[] SerializeToBytes(GC_LEAVE_STORY instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefixes the body with its varint length, for example 16 for the message above. The
        /// resulting 17 bytes can be read back with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LEAVE_STORY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
