//Generated, do not edit!
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_AWAKENING_COPY_SCENE_COST_OPEN
    {
        public CG_AWAKENING_COPY_SCENE_COST_OPEN()
        {
        }
        bool m_isHave_OpenSceneID = false;
        public bool has_OpenSceneID
        {
            get{ return m_isHave_OpenSceneID;}
        }
        int m_OpenSceneID = default(int);
        public int OpenSceneID
        {
            get { return m_OpenSceneID; }
            set
            {
                m_OpenSceneID = value;
                m_isHave_OpenSceneID = true;
            }
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN Deserialize(Stream stream)
        {
            CG_AWAKENING_COPY_SCENE_COST_OPEN instance = new CG_AWAKENING_COPY_SCENE_COST_OPEN();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN DeserializeLengthDelimited(Stream stream)
        {
            CG_AWAKENING_COPY_SCENE_COST_OPEN instance = new CG_AWAKENING_COPY_SCENE_COST_OPEN();
            CG_AWAKENING_COPY_SCENE_COST_OPEN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN DeserializeLength(Stream stream, int length)
        {
            CG_AWAKENING_COPY_SCENE_COST_OPEN instance = new CG_AWAKENING_COPY_SCENE_COST_OPEN();
            CG_AWAKENING_COPY_SCENE_COST_OPEN.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN Deserialize(byte[] buffer)
        {
            CG_AWAKENING_COPY_SCENE_COST_OPEN instance = new CG_AWAKENING_COPY_SCENE_COST_OPEN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN Deserialize(byte[] buffer, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN Deserialize(Stream stream, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    instance.OpenSceneID = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN DeserializeLengthDelimited(Stream stream, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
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
                    instance.OpenSceneID = (int)ProtocolParser.ReadUInt64(stream);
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
        
        public static CG_AWAKENING_COPY_SCENE_COST_OPEN DeserializeLength(Stream stream, int length, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.OpenSceneID = (int)ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(Stream stream, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            if(instance.has_OpenSceneID)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenSceneID);
            }
        }
        
        public static byte[] SerializeToBytes(CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_AWAKENING_COPY_SCENE_COST_OPEN instance)
        {
            byte[] buffer = CG_AWAKENING_COPY_SCENE_COST_OPEN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
