/*
 * Reads and writes a protocol buffer message whose only field, number 1, is a repeated embedded
 * Attr. Each element travels as key byte 10 (field 1, wire type 2), then a varint length, then the
 * Attr body. On read, each element goes to Attr.DeserializeLengthDelimited, which consumes exactly
 * that length and leaves the stream at the next key. The three Deserialize loops differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [Serializable]
    public class Attrs
    {
        /// <summary>
        /// Only the attrs setter raises this flag. Serialize goes by the list itself, and
        /// deserializing into the default list leaves the flag false, so the flag does not decide
        /// what is written.
        /// </summary>
        private bool m_isHave_attrs = false;
        private List<Attr> m_attrs = new List<Attr>();
        public Attrs()
        {
        }
        public static Attrs Deserialize(Stream stream)
        {
            Attrs instance = new Attrs();
            Deserialize(stream, instance);
            return instance;
        }
        public static Attrs DeserializeLengthDelimited(Stream stream)
        {
            Attrs instance = new Attrs();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Attrs DeserializeLength(Stream stream, int length)
        {
            Attrs instance = new Attrs();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static Attrs Deserialize(byte[] buffer)
        {
            Attrs instance = new Attrs();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static Attrs Deserialize(byte[] buffer, Attrs instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static Attrs Deserialize(Stream stream, Attrs instance)
        {
            // Replaces a list the caller set to null. Parsed elements are appended, so
            // deserializing into an instance that already holds elements keeps those elements in
            // front.
            if (instance.attrs == null)
                instance.attrs = new List<Attr>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each occurrence of key 10 adds one element, in stream order. Any other key is
                // skipped unless its field number is 0.
                if ( keyByte == 10 )
                {
                    
                    instance.attrs.Add(Attr.DeserializeLengthDelimited(stream));
                    continue;
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Attrs DeserializeLengthDelimited(Stream stream, Attrs instance)
        {
            if (instance.attrs == null)
                instance.attrs = new List<Attr>();
            // Limit is the absolute offset where this message ends: the prefix value plus Position
            // just after the prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Arriving exactly at limit ends the message. Overshooting means an element's own
                // length ran past the outer length.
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
                if ( keyByte == 10 )
                {
                    
                    instance.attrs.Add(Attr.DeserializeLengthDelimited(stream));
                    continue;
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Attrs DeserializeLength(Stream stream, int length, Attrs instance)
        {
            if (instance.attrs == null)
                instance.attrs = new List<Attr>();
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
                if ( keyByte == 10 )
                {
                    
                    instance.attrs.Add(Attr.DeserializeLengthDelimited(stream));
                    continue;
                }

                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(Stream stream, Attrs instance)
        {
            // A null or empty list writes nothing, so an empty Attrs serializes to zero bytes and
            // reads back as an empty list.
            if(instance.attrs != null)
            {
                 foreach(var element in instance.attrs){
                
                stream.WriteByte(10);
                    // Each element is serialized to a scratch stream first because its length must
                    // come before it. Example: Attr with type = 1 and value = 2 gives body 08 01
                    // 10 02, written as 0A 04 08 01 10 02.
                    using (var ms = new MemoryStream())
                    {
                        Attr.Serialize(ms, element);
                        uint length = (uint) ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the whole internal buffer, which can be longer than
                        // the data, so the write is bounded by the measured length.
                        stream.Write (ms.GetBuffer(), 0, (int) length);
                    }
                 }
            }
        }
        
        public static byte[] SerializeToBytes(Attrs instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, Attrs instance)
        {
            // SerializeToBytes runs first to learn the length for the varint prefix.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    

        public bool has_attrs
        {
            get{ return this.m_isHave_attrs; }
        }
        /// <summary>
        /// Setting the list raises has_attrs. Setting null is tolerated, since Serialize skips a
        /// null list and the deserializers replace it.
        /// </summary>
        public List<Attr> attrs
        {
            get { return this.m_attrs; }
            set
            {
                this.m_attrs = value;
                this.m_isHave_attrs = true;
            }
        }
        
    }
    
}
