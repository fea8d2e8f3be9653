//Generated, do not edit!
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class _IDIP_QUERY_MAIL_INFO_tf
    {
        public _IDIP_QUERY_MAIL_INFO_tf()
        {
        }
        bool m_isHave_data = false;
        public bool has_data
        {
            get{ return m_isHave_data;}
        }
        List<_MailPublicData> m_data = new List<_MailPublicData>();
        public List<_MailPublicData> data
        {
            get { return m_data; }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf Deserialize(Stream stream)
        {
            _IDIP_QUERY_MAIL_INFO_tf instance = new _IDIP_QUERY_MAIL_INFO_tf();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf DeserializeLengthDelimited(Stream stream)
        {
            _IDIP_QUERY_MAIL_INFO_tf instance = new _IDIP_QUERY_MAIL_INFO_tf();
            _IDIP_QUERY_MAIL_INFO_tf.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf DeserializeLength(Stream stream, int length)
        {
            _IDIP_QUERY_MAIL_INFO_tf instance = new _IDIP_QUERY_MAIL_INFO_tf();
            _IDIP_QUERY_MAIL_INFO_tf.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf Deserialize(byte[] buffer)
        {
            _IDIP_QUERY_MAIL_INFO_tf instance = new _IDIP_QUERY_MAIL_INFO_tf();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf Deserialize(byte[] buffer, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf Deserialize(Stream stream, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            if(instance.data == null)
                instance.data = new List<_MailPublicData>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 10)
                {
                    instance.data.Add(_MailPublicData.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static _IDIP_QUERY_MAIL_INFO_tf DeserializeLengthDelimited(Stream stream, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            if(instance.data == null)
                instance.data = new List<_MailPublicData>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 10)
                {
                    instance.data.Add(_MailPublicData.DeserializeLengthDelimited(stream));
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
        
        public static _IDIP_QUERY_MAIL_INFO_tf DeserializeLength(Stream stream, int length, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            if(instance.data == null)
                instance.data = new List<_MailPublicData>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 10)
                {
                    instance.data.Add(_MailPublicData.DeserializeLengthDelimited(stream));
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
        
        public static void Serialize(Stream stream, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            if(instance.data != null)
            {
                foreach(var element in instance.data)
                {
                    stream.WriteByte(10);
                    using (var ms = new MemoryStream())
                    {
                        _MailPublicData.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(_IDIP_QUERY_MAIL_INFO_tf instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, _IDIP_QUERY_MAIL_INFO_tf instance)
        {
            byte[] buffer = _IDIP_QUERY_MAIL_INFO_tf.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
