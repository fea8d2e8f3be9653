/*
 * Encodes and decodes a protobuf message that holds one optional integer, field 1, stored as a
 * varint. Every static Deserialize overload fills an instance by reading key bytes until the
 * stream ends or a length limit is reached. Serialize writes the field only when its presence flag
 * is set, and the length-delimited variants wrap the same bytes in a varint size prefix. Only the
 * property setter turns the private presence flag on, so a decoded field counts as present and an
 * untouched one is left out on output.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_YARD_LEVEL_UP
    {
        // defined field number 1
        private bool m_isHave_targetLevel = false;
        /// <summary>
        /// Value of field 1. It stays 0, with its flag false, until the setter or a decoder assigns
        /// it.
        /// </summary>
        private int m_targetLevel = 0;
        public static CG_YARD_LEVEL_UP Deserialize(Stream stream)
        {
            var result = new CG_YARD_LEVEL_UP();
            Deserialize(stream, result); 
            return result;
        }
        public static CG_YARD_LEVEL_UP DeserializeLengthDelimited(Stream stream)
        {
            var result = new CG_YARD_LEVEL_UP();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        public static CG_YARD_LEVEL_UP DeserializeLength(Stream stream, int length)
        {
            var result = new CG_YARD_LEVEL_UP();
            DeserializeLength(stream, length, result);
            return result;
        }
        public static CG_YARD_LEVEL_UP Deserialize(byte[] buffer)
        {
            var inst = new CG_YARD_LEVEL_UP();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, inst);
            return inst;
        }
        public static CG_YARD_LEVEL_UP Deserialize(byte[] buffer, CG_YARD_LEVEL_UP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the rest of the stream is taken as one message.
        /// Fields found are assigned onto the given instance and other fields keep their values. A
        /// field that appears twice keeps its last value.
        /// </summary>
        public static CG_YARD_LEVEL_UP Deserialize(Stream stream, CG_YARD_LEVEL_UP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) break;
                // Key 8 is field 1 with varint wire type (1 << 3 | 0). The cast to int keeps the
                // low 32 bits, so a negative value written as a ten-byte varint reads back
                // unchanged.
                if (keyByte == 8)
                {
                    instance.targetLevel = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Any other key, including one longer than a byte, is finished by ReadKey from the
                // byte already consumed and then skipped, so unknown fields are tolerated. A field
                // number of 0 is not valid and aborts decoding.
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_YARD_LEVEL_UP DeserializeLengthDelimited(Stream stream, CG_YARD_LEVEL_UP instance)
        {
            // The varint prefix gives the body length. Adding the position just after the prefix
            // turns it into an absolute end offset, so the stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit is the normal end, and overshooting means a field
                // ran across the message boundary. Running out of stream before the limit throws
                // EndOfStreamException instead of ending quietly.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.targetLevel = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_YARD_LEVEL_UP DeserializeLength(Stream stream, int length, CG_YARD_LEVEL_UP instance)
        {
            // Same loop as the length-delimited form, except that the caller supplies the length
            // instead of it being read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.targetLevel = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_YARD_LEVEL_UP instance)
        {
            // Only a value set through the property is written. For example, targetLevel = 5 gives
            // the bytes 08 05, and an explicit 0 still gives 08 00.
            if (instance.has_targetLevel)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.targetLevel);
            }
        }
        public static byte[] SerializeToBytes(CG_YARD_LEVEL_UP instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_YARD_LEVEL_UP instance)
        {
            // Serializes to a temporary array first because the size prefix must come before the
            // body. For targetLevel = 5 the output is 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_targetLevel
        {
            get { return m_isHave_targetLevel; }
        }
        public int targetLevel
        {
            get { return m_targetLevel; }
            // Any assignment, including a decoded one, marks the field present, and no code here
            // clears the flag again.
            set
            {
                m_targetLevel = value;
                m_isHave_targetLevel = true;
            }
        }
    }
}
