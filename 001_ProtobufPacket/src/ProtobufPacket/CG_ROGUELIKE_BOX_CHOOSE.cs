/*
 * Encodes and decodes a protobuf message holding one optional int, DropIndex, as field 1 with
 * varint wire type (key byte 8). The DropIndex setter is the only code that raises has_DropIndex,
 * and Serialize writes the field only when that flag is up, so an untouched instance encodes to
 * zero bytes. The static factory overloads create a fresh instance and pass it to one of three
 * instance-taking readers. One reads until the stream ends, one first reads a varint byte count,
 * and one takes the count as an argument. SerializeToBytes and SerializeLengthDelimited both wrap
 * Serialize, and the length-delimited writer produces exactly the layout
 * DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_ROGUELIKE_BOX_CHOOSE
    {
        public CG_ROGUELIKE_BOX_CHOOSE() {}
        
        /// <summary>
        /// Presence flag for field 1. It starts false and nothing in this class clears it, so once
        /// DropIndex has been set, Serialize keeps emitting the field.
        /// </summary>
        private bool m_isHave_DropIndex;
        private int m_DropIndex;
        public bool has_DropIndex
        {
            get{ return m_isHave_DropIndex;}
        }
        public int DropIndex
        {
            get{ return m_DropIndex;}
            // Setting any value, including 0, marks the field present, so a 0 is written as bytes
            // 08 00 rather than left out.
            set{ m_DropIndex = value; m_isHave_DropIndex = true; }
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE Deserialize(Stream stream)
        {
            CG_ROGUELIKE_BOX_CHOOSE instance = new CG_ROGUELIKE_BOX_CHOOSE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE DeserializeLengthDelimited(Stream stream)
        {
            CG_ROGUELIKE_BOX_CHOOSE instance = new CG_ROGUELIKE_BOX_CHOOSE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE DeserializeLength(Stream stream, int length)
        {
            CG_ROGUELIKE_BOX_CHOOSE instance = new CG_ROGUELIKE_BOX_CHOOSE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE Deserialize(byte[] buffer)
        {
            CG_ROGUELIKE_BOX_CHOOSE instance = new CG_ROGUELIKE_BOX_CHOOSE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into a caller-supplied instance, so the result is a merge. DropIndex is
        /// overwritten only if the buffer carries field 1; otherwise it keeps its earlier value and
        /// flag.
        /// </summary>
        public static CG_ROGUELIKE_BOX_CHOOSE Deserialize(byte[] buffer, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }
        
        /// <summary>
        /// Reads key/value pairs until ReadByte reports end of stream. Reaching the end between
        /// fields is the normal exit here, while the two length-bounded readers throw on it.
        /// </summary>
        public static CG_ROGUELIKE_BOX_CHOOSE Deserialize(Stream stream, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with varint wire type (1 << 3 | 0). The varint is read as
                    // 64 bits and truncated to int: for example 300 arrives as AC 02 and decodes
                    // to 300.
                    case 8:
                        instance.DropIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte starts a key for an unknown field or a multi-byte key.
                        // ReadKey completes the key from the stream, and SkipKey consumes the
                        // value by its wire type, so later fields stay aligned.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protobuf, so a zero here means the bytes
                        // are not a well-formed key.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            // The varint prefix gives the body length in bytes. Adding the current Position turns
            // it into an absolute end offset, so the stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside the declared body, running out of bytes is an error rather than a normal
                // end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.DropIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // If the last value ran past the limit, Position ends beyond it and this throws.
            // Stopping exactly at the limit is the only success.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_ROGUELIKE_BOX_CHOOSE DeserializeLength(Stream stream, int length, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            // The caller supplies the body length directly, so no prefix is read. The loop and end
            // checks match DeserializeLengthDelimited.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.DropIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            // Only flagged fields are written; with DropIndex = 3 the output is 08 03.
            if(instance.has_DropIndex)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so a negative DropIndex takes ten varint
                // bytes; the reader's int cast restores the original value.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DropIndex);
            }
        }
        
        public static byte[] SerializeToBytes(CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_BOX_CHOOSE instance)
        {
            // The body is encoded first so its byte count is known for the varint prefix; for
            // DropIndex = 3 the output is 02 08 03.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
