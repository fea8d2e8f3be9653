//Generated, do not edit!
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_UPDATE_AWAKENING_COPY_SCENE_OPEN
    {
        public GC_UPDATE_AWAKENING_COPY_SCENE_OPEN()
        {
        }
        bool m_isHave_OpenSceneID = false;
        public bool has_OpenSceneID
        {
            get{ return m_isHave_OpenSceneID;}
        }
        List<int> m_OpenSceneID = new List<int>();
        public List<int> OpenSceneID
        {
            get { return m_OpenSceneID; }
            set
            {
                m_OpenSceneID = value;
                m_isHave_OpenSceneID = true;
            }
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN Deserialize(Stream stream)
        {
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance = new GC_UPDATE_AWAKENING_COPY_SCENE_OPEN();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN DeserializeLengthDelimited(Stream stream)
        {
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance = new GC_UPDATE_AWAKENING_COPY_SCENE_OPEN();
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN DeserializeLength(Stream stream, int length)
        {
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance = new GC_UPDATE_AWAKENING_COPY_SCENE_OPEN();
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN Deserialize(byte[] buffer)
        {
            GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance = new GC_UPDATE_AWAKENING_COPY_SCENE_OPEN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN Deserialize(byte[] buffer, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN Deserialize(Stream stream, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            if(instance.OpenSceneID == null)
                instance.OpenSceneID = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    instance.OpenSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN DeserializeLengthDelimited(Stream stream, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            if(instance.OpenSceneID == null)
                instance.OpenSceneID = new List<int>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.OpenSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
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
        
        public static GC_UPDATE_AWAKENING_COPY_SCENE_OPEN DeserializeLength(Stream stream, int length, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            if(instance.OpenSceneID == null)
                instance.OpenSceneID = new List<int>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.OpenSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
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
        
        public static void Serialize(Stream stream, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            if(instance.OpenSceneID != null)
            {
                foreach(var element in instance.OpenSceneID)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_AWAKENING_COPY_SCENE_OPEN instance)
        {
            byte[] buffer = GC_UPDATE_AWAKENING_COPY_SCENE_OPEN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
