//Generated, do not edit!
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SYNC_CARD_VISITING
    {
        public GC_SYNC_CARD_VISITING()
        {
        }
        bool m_isHave_CardID = false;
        public bool has_CardID
        {
            get{ return m_isHave_CardID;}
        }
        int m_CardID = default(int);
        public int CardID
        {
            get { return m_CardID; }
            set
            {
                m_CardID = value;
                m_isHave_CardID = true;
            }
        }
        
        public static GC_SYNC_CARD_VISITING Deserialize(Stream stream)
        {
            GC_SYNC_CARD_VISITING instance = new GC_SYNC_CARD_VISITING();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_CARD_VISITING instance = new GC_SYNC_CARD_VISITING();
            GC_SYNC_CARD_VISITING.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_CARD_VISITING instance = new GC_SYNC_CARD_VISITING();
            GC_SYNC_CARD_VISITING.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING Deserialize(byte[] buffer)
        {
            GC_SYNC_CARD_VISITING instance = new GC_SYNC_CARD_VISITING();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING Deserialize(byte[] buffer, GC_SYNC_CARD_VISITING instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING Deserialize(Stream stream, GC_SYNC_CARD_VISITING instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    instance.CardID = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING DeserializeLengthDelimited(Stream stream, GC_SYNC_CARD_VISITING instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.CardID = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_SYNC_CARD_VISITING DeserializeLength(Stream stream, int length, GC_SYNC_CARD_VISITING instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.CardID = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(Stream stream, GC_SYNC_CARD_VISITING instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.CardID);
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_CARD_VISITING instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CARD_VISITING instance)
        {
            byte[] buffer = GC_SYNC_CARD_VISITING.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
