/*
 * Encodes and decodes a two-field protocol-buffer message carrying the ints pointIndex (field 1)
 * and teamIndex (field 2), each with a presence flag that its setter raises. The three Deserialize
 * families differ only in where reading stops: at end of stream, at a varint length prefix read
 * first, or at a byte count the caller gives. All of them fill an instance through the public
 * setters, so only fields found in the input are marked present. Serialize writes only present
 * fields, and SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited
 * expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_GUILD_BATTLE_ENTER
    {
        public CG_GUILD_BATTLE_ENTER(){
        }

        /// <summary>
        /// Presence flag for pointIndex: only the setter turns it on and nothing turns it off, so
        /// once any value is assigned, even 0, Serialize emits the field.
        /// </summary>
        private bool m_isHave_pointIndex = false;
        private int m_pointIndex;
        public bool has_pointIndex
        {
            get{
                return m_isHave_pointIndex;
            }
        }

        public int pointIndex
        {
            get{
                return m_pointIndex;
            }
            set{
                m_pointIndex = value;
                m_isHave_pointIndex = true;
            }
        }

        /// <summary>
        /// Same presence scheme as pointIndex, here for field 2.
        /// </summary>
        private bool m_isHave_teamIndex = false;
        private int m_teamIndex;
        public bool has_teamIndex
        {
            get{
                return m_isHave_teamIndex;
            }
        }

        public int teamIndex
        {
            get{
                return m_teamIndex;
            }
            set{
                m_teamIndex = value;
                m_isHave_teamIndex = true;
            }
        }

        public static CG_GUILD_BATTLE_ENTER Deserialize(Stream stream)
        {
            var instance = new CG_GUILD_BATTLE_ENTER();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_BATTLE_ENTER DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_GUILD_BATTLE_ENTER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_BATTLE_ENTER DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_GUILD_BATTLE_ENTER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the whole array is taken as
        /// one message with no length prefix.
        /// </summary>
        public static CG_GUILD_BATTLE_ENTER Deserialize(byte[] buffer)
        {
            var instance = new CG_GUILD_BATTLE_ENTER();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their previous
        /// values and presence flags.
        /// </summary>
        public static CG_GUILD_BATTLE_ENTER Deserialize(byte[] buffer, CG_GUILD_BATTLE_ENTER instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_BATTLE_ENTER Deserialize(Stream stream, CG_GUILD_BATTLE_ENTER instance)
        {
            // Reads until ReadByte reports end of stream, so the stream must hold just this one
            // message; any bytes after it would be parsed as more fields.
            while (true){
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                break;
                switch (keyByte){
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The value is
                    // read as 64-bit and truncated to int, so a -1 written as the ten-byte
                    // sign-extended varint comes back as -1.
                    case 8:
                        instance.pointIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // Key byte 16 is field 2 as a varint (2 << 3 | 0).
                    case 16:
                        instance.teamIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                // Any other key, including one longer than a byte, is decoded from this first byte
                // plus what follows it, and its value is skipped by wire type, so unknown fields
                // do not stop the read.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in the encoding and means the reader is misaligned
                // or the data is corrupt.
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_GUILD_BATTLE_ENTER DeserializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_ENTER instance)
        {
            // The message length comes as a varint prefix; adding the current Position gives the
            // absolute offset where this message ends, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true){
                // Stopping exactly at the limit is the normal exit; having gone past it means a
                // field crossed the message boundary.
                if (stream.Position >= limit){
                    if (stream.Position == limit)
                    break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the prefix-less form, end of stream before the limit is an error, because
                // the declared length promised more bytes.
                if (keyByte == -1)
                throw new EndOfStreamException();
                switch (keyByte){
                    case 8:
                        instance.pointIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 16:
                        instance.teamIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_GUILD_BATTLE_ENTER DeserializeLength(Stream stream, int length, CG_GUILD_BATTLE_ENTER instance)
        {
            // Same bounded loop as the length-delimited form, but the caller supplies the byte
            // count: Position 10 with length 4 stops at offset 14.
            long limit = stream.Position + length;
            while (true){
                if (stream.Position >= limit){
                    if (stream.Position == limit)
                    break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                throw new EndOfStreamException();
                switch (keyByte){
                    case 8:
                        instance.pointIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 16:
                        instance.teamIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }



        public static void Serialize(Stream stream, CG_GUILD_BATTLE_ENTER instance)
        {
            // Fields go out in field-number order, each as its key byte and then a varint; a
            // negative int is cast to ulong with sign extension, so -1 becomes
            // 18446744073709551615 and takes ten bytes.
            if (instance.has_pointIndex)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pointIndex);
            }
            if (instance.has_teamIndex)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.teamIndex);
            }
        }

        public static byte[] SerializeToBytes(CG_GUILD_BATTLE_ENTER instance)
        {
            // Serializes into a growable MemoryStream; ToArray copies out only the bytes written.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_BATTLE_ENTER instance)
        {
            // The body is serialized first so its exact byte count is known for the varint length
            // prefix written ahead of it.
            var data = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
