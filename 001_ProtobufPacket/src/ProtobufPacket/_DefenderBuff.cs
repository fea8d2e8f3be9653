/*
 * Holds one buff entry, an optional config id and an optional stack count, and converts it to and
 * from protobuf wire bytes. GC_DEFENDER_BUFF_UPDATE reads each entry with
 * DeserializeLengthDelimited and writes it through Serialize plus its own length prefix. Both
 * fields carry presence flags that only their setters raise, and Serialize writes only the fields
 * whose flag is set. The readers share one key-dispatch loop that ends at the end of the stream,
 * at a length prefix, or at a byte count the caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class _DefenderBuff {

        /// <summary>
        /// False until ImpactId is assigned. An explicitly set 0 is still written, while an unset
        /// value is left out.
        /// </summary>
        private bool m_isHave_ImpactId;
        private int m_ImpactId;
        public bool has_ImpactId {
            get {
                return m_isHave_ImpactId;
            }
        }
        ///<summary>
        /// 配置id
        ///</summary>
        public int ImpactId {
            get {
                return m_ImpactId;
            }
            set {
                m_ImpactId = value;
                m_isHave_ImpactId = true;
            }
        }
        /// <summary>
        /// Count's flag works the same way and is independent of ImpactId, so either field can be
        /// sent alone.
        /// </summary>
        private bool m_isHave_Count;
        private int m_Count;
        public bool has_Count {
            get {
                return m_isHave_Count;
            }
        }
        ///<summary>
        /// 叠加层数
        ///</summary>
        public int Count {
            get {
                return m_Count;
            }
            set {
                m_Count = value;
                m_isHave_Count = true;
            }
        }
        public static _DefenderBuff Deserialize (Stream stream)
        {
            _DefenderBuff instance = new _DefenderBuff ();
            Deserialize (stream, instance);
            return instance;
        }
        
        public static _DefenderBuff DeserializeLengthDelimited (Stream stream)
        {
            _DefenderBuff instance = new _DefenderBuff ();
            DeserializeLengthDelimited (stream, instance);
            return instance;
        }
        
        public static _DefenderBuff DeserializeLength (Stream stream, int length)
        {
            _DefenderBuff instance = new _DefenderBuff ();
            DeserializeLength (stream, length, instance);
            return instance;
        }
        
        public static _DefenderBuff Deserialize (byte[] buffer)
        {
            _DefenderBuff instance = new _DefenderBuff ();
            using (var ms = new MemoryStream(buffer))
                Deserialize (ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reuses the caller's instance, so a buffer without Count leaves any earlier Count in
        /// place.
        /// </summary>
        public static _DefenderBuff Deserialize (byte[] buffer, _DefenderBuff instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static _DefenderBuff Deserialize(Stream stream, _DefenderBuff instance)
        {
            // Consumes everything up to the end of the stream, so it suits only a stream that
            // holds this message alone.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    
                    // Key 8 is field 1 as a varint and key 16 is field 2. If a field appears
                    // twice, it keeps the later value.
                    case 8:
                        instance.ImpactId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // For an unknown field, the full key is decoded and its value skipped, so
                        // fields other than 1 and 2 are ignored.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static _DefenderBuff DeserializeLengthDelimited(Stream stream, _DefenderBuff instance)
        {
            // Example: for bytes 04 08 05 10 02 starting at position 0, the prefix 4 leaves
            // Position at 1, so the body ends at 5 and gives ImpactId 5 and Count 2.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // The stream ended inside the prefixed body.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ImpactId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that ran past the prefixed end leaves Position beyond it, and the message is
            // rejected.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static _DefenderBuff DeserializeLength(Stream stream, int length, _DefenderBuff instance)
        {
            // The same as the prefixed reader, but the size comes from the caller.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ImpactId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(Stream stream, _DefenderBuff instance)
        {
            // Flagged fields are written with ImpactId first. An instance with neither field set
            // serializes to zero bytes, which still parses back as an empty entry.
            if(instance.has_ImpactId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.ImpactId);
            }
            if(instance.has_Count)
            {
                stream.WriteByte(16);
                // A negative Count is sign-extended to 64 bits and so takes ten varint bytes; the
                // reader's int cast restores it.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Count);
            }
        }
        
        public static byte[] SerializeToBytes(_DefenderBuff instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, _DefenderBuff instance)
        {
            // Serializing to a byte array first gives the exact body size for the prefix. ImpactId
            // 5 and Count 2 become 04 08 05 10 02.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
	
}
