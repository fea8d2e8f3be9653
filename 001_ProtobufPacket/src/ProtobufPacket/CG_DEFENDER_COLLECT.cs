/*
 * Holds one optional integer, the birth point to collect from, and converts it to and from
 * protobuf wire bytes. The value is stored with a presence flag that only the setter raises.
 * Serialize writes the field only when that flag is set, so an unset value is left out rather than
 * sent as zero. Three readers share the same key-by-key loop and differ only in where they stop:
 * at the end of the stream, at a varint length prefix, or at a byte count the caller gives. The
 * helpers that take no instance create a new one and pass it to the overloads that fill an
 * existing instance.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_DEFENDER_COLLECT
    {

        /// <summary>
        /// Presence flag. It stays false until BirthId is assigned, and assigning 0 still sets it.
        /// </summary>
        private bool m_isHave_BirthId;
        private int m_BirthId;
        public bool has_BirthId {
            get {
                return m_isHave_BirthId;
            }
        }
        ///<summary>
        /// 采集怪兽出生点
        ///</summary>
        public int BirthId {
            get {
                return m_BirthId;
            }
            // Every assignment marks the field present, so deserializing a message that carries
            // the field also sets has_BirthId.
            set {
                m_BirthId = value;
                m_isHave_BirthId = true;
            }
        }
        public static CG_DEFENDER_COLLECT Deserialize (Stream stream)
        {
            CG_DEFENDER_COLLECT instance = new CG_DEFENDER_COLLECT ();
            Deserialize (stream, instance);
            return instance;
        }
        
        public static CG_DEFENDER_COLLECT DeserializeLengthDelimited (Stream stream)
        {
            CG_DEFENDER_COLLECT instance = new CG_DEFENDER_COLLECT ();
            DeserializeLengthDelimited (stream, instance);
            return instance;
        }
        
        public static CG_DEFENDER_COLLECT DeserializeLength (Stream stream, int length)
        {
            CG_DEFENDER_COLLECT instance = new CG_DEFENDER_COLLECT ();
            DeserializeLength (stream, length, instance);
            return instance;
        }
        
        public static CG_DEFENDER_COLLECT Deserialize (byte[] buffer)
        {
            CG_DEFENDER_COLLECT instance = new CG_DEFENDER_COLLECT ();
            using (var ms = new MemoryStream(buffer))
                Deserialize (ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance instead of a new one, so a field the buffer lacks keeps the
        /// value and flag the instance already had.
        /// </summary>
        public static CG_DEFENDER_COLLECT Deserialize (byte[] buffer, CG_DEFENDER_COLLECT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_DEFENDER_COLLECT Deserialize(Stream stream, CG_DEFENDER_COLLECT instance)
        {
            // Reads until ReadByte returns -1, so the whole rest of the stream is taken as this
            // one message and nothing may follow it.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    
                    // Key 8 is field 1 with wire type 0 (varint). A second occurrence overwrites
                    // the first. The int cast cuts the 64-bit read down to 32 bits, so a negative
                    // BirthId that was written sign-extended comes back unchanged.
                    case 8:
                        instance.BirthId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key byte starts an unknown field. ReadKey decodes the full
                        // key, which may span more bytes, and SkipKey moves past its value so
                        // later fields still parse.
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
        
        public static CG_DEFENDER_COLLECT DeserializeLengthDelimited(Stream stream, CG_DEFENDER_COLLECT instance)
        {
            // The prefix is measured from the position just after it. For example, prefix 2 read
            // at position 0 leaves Position at 1, so the message ends at 3. The stream must
            // support Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.BirthId = (int) ProtocolParser.ReadUInt64(stream);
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
            // Reached when a field's value ran past the prefixed end, which means the prefix and
            // the content disagree.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_DEFENDER_COLLECT DeserializeLength(Stream stream, int length, CG_DEFENDER_COLLECT instance)
        {
            // The same loop, bounded by a length the caller has already read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.BirthId = (int) ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(Stream stream, CG_DEFENDER_COLLECT instance)
        {
            if(instance.has_BirthId)
            {
                // Example: BirthId 300 is written as 08 AC 02, the key byte followed by the varint
                // of 300.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.BirthId);
            }
        }
        
        public static byte[] SerializeToBytes(CG_DEFENDER_COLLECT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_DEFENDER_COLLECT instance)
        {
            // The message is built first so its byte count is known before the varint length
            // prefix is written.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
	
}
