/*
 * Wraps one nested _GuildShop object as protobuf field 1, encoded length-delimited. The readers
 * loop over one-byte keys, hand field 1 to _GuildShop.DeserializeLengthDelimited, and skip any
 * other field by wire type. They differ only in how they find the end of the outer message.
 * Serialize requires GuildShop and serializes it into a temporary buffer to learn its size, then
 * writes the key, the size and the bytes. The array and length-prefixed writers wrap Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_GUILD_SHOP 
    {
        
        public GC_SYNC_GUILD_SHOP() {}
        
        /// <summary>
        /// Raised whenever GuildShop is assigned, including when a reader creates the nested
        /// object.
        /// </summary>
        private bool m_isHave_GuildShop = false;
        private _GuildShop m_GuildShop;
        public bool has_GuildShop
        {
            get { return m_isHave_GuildShop; } 
        }
        public _GuildShop GuildShop
        {
            get { return m_GuildShop; }
            set
            {
                m_GuildShop = value;
                m_isHave_GuildShop = true;
            }
        }
        
        public static GC_SYNC_GUILD_SHOP Deserialize(Stream stream)
        { 
            GC_SYNC_GUILD_SHOP instance = new GC_SYNC_GUILD_SHOP(); 
            Deserialize(stream, instance); 
            return instance; 
        } 
         
        public static GC_SYNC_GUILD_SHOP DeserializeLengthDelimited(Stream stream)
        { 
            GC_SYNC_GUILD_SHOP instance = new GC_SYNC_GUILD_SHOP(); 
            DeserializeLengthDelimited(stream, instance); 
            return instance; 
        } 
         
        public static GC_SYNC_GUILD_SHOP DeserializeLength(Stream stream, int length) 
        { 
            GC_SYNC_GUILD_SHOP instance = new GC_SYNC_GUILD_SHOP(); 
            DeserializeLength(stream, length, instance); 
            return instance; 
        } 
         
        public static GC_SYNC_GUILD_SHOP Deserialize(byte[] buffer) 
        { 
            GC_SYNC_GUILD_SHOP instance = new GC_SYNC_GUILD_SHOP(); 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
         
        public static GC_SYNC_GUILD_SHOP Deserialize(byte[] buffer, GC_SYNC_GUILD_SHOP instance) 
        { 
            using (var ms = new MemoryStream(buffer)) 
                Deserialize(ms, instance); 
            return instance; 
        } 
        
        public static GC_SYNC_GUILD_SHOP Deserialize(Stream stream, GC_SYNC_GUILD_SHOP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Key 10 is (1 << 3) | 2, field 1 as a length-delimited value, and it is the only
                // key decoded. Other keys are skipped.
                if (keyByte != 10)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // The first occurrence of field 1 creates the nested object. A later occurrence is
                // read into the existing object instead of replacing it. The nested reader
                // consumes its own length prefix, so the outer loop resumes on the next key.
                if(instance.GuildShop == null)
                    instance.GuildShop = _GuildShop.DeserializeLengthDelimited(stream);
                else
                    _GuildShop.DeserializeLengthDelimited(stream, instance.GuildShop);
                continue;
            }
                        
            return instance;
        }
        
        public static GC_SYNC_GUILD_SHOP DeserializeLengthDelimited(Stream stream, GC_SYNC_GUILD_SHOP instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
            while (true)
            {
                // An embedded message that claims more bytes than the outer record has left pushes
                // Position past the limit, and the overshoot throws here.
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
                
                if (keyByte != 10)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if(instance.GuildShop == null)
                    instance.GuildShop = _GuildShop.DeserializeLengthDelimited(stream);
                else
                    _GuildShop.DeserializeLengthDelimited(stream, instance.GuildShop);
                continue;
            }
                        
            return instance;
        }
        
        /// <summary>
        /// The caller gives the outer size. The nested object still reads its own length prefix
        /// inside that span.
        /// </summary>
        public static GC_SYNC_GUILD_SHOP DeserializeLength(Stream stream, int length, GC_SYNC_GUILD_SHOP instance) 
        { 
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
                if (keyByte != 10)
                {
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if(instance.GuildShop == null)
                    instance.GuildShop = _GuildShop.DeserializeLengthDelimited(stream);
                else
                    _GuildShop.DeserializeLengthDelimited(stream, instance.GuildShop);
                continue;
            }
            return instance; 
        } 

        public static void Serialize(Stream stream, GC_SYNC_GUILD_SHOP instance)
        {
            // This throws before anything is written, so the stream stays unchanged.
            if(instance.GuildShop == null)
                throw new ArgumentNullException("GuildShop", "Required by proto specification.");
            stream.WriteByte(10);
            // Serializing into a separate stream first gives the nested length, which must come
            // before the nested bytes.
            using (var ms = new MemoryStream())
            {
                _GuildShop.Serialize(ms, instance.GuildShop);
                // The length comes from the stream, not the buffer, because GetBuffer returns the
                // underlying array, which can be longer than the data written.
                uint i = (uint)ms.Length;
                // A nested payload of 3 bytes is written as 0A 03 followed by those three bytes.
                ProtocolParser.WriteUInt32(stream, i);
                stream.Write(ms.GetBuffer(), 0, (int)i);
            }
        	
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_GUILD_SHOP instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// The outer prefix covers the key, the nested length and the nested bytes, so a 3-byte
        /// nested payload gives prefix 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_GUILD_SHOP instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
