/*
 * Encodes and decodes a message with two int fields, cur and max, in the Protocol Buffers wire
 * format. Setters raise a presence flag, and Serialize writes only flagged fields. Every
 * Deserialize overload passes each key byte to ReadField, reading either to end of stream or,
 * through ReadUntil, up to a byte limit. Decoding into a supplied instance keeps the values of any
 * fields the input lacks.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{

    [global::System.Serializable]
    public class ChangeSpiritEvent
    {

        /// <summary>
        /// Only the setter raises this flag. On a fresh instance has_cur is false and Serialize
        /// omits cur entirely, which is not the same as writing 0.
        /// </summary>
        private bool m_isHave_cur;
        private int m_cur;
        public bool has_cur{get{return m_isHave_cur;}}
        public int cur
        {
            get { return m_cur; }
            set {
                m_cur = value;
                m_isHave_cur = true;
            }
        }

        private bool m_isHave_max;
        private int m_max;
        public bool has_max{get{return m_isHave_max;}}
        public int max
        {
            get { return m_max; }
            set {
                m_max = value;
                m_isHave_max = true;
            }
        }

        public ChangeSpiritEvent()
        {
        }

        /// <summary>
        /// Treats all remaining bytes as one message, so any trailing data would be parsed as more
        /// fields.
        /// </summary>
        public static ChangeSpiritEvent Deserialize(global::System.IO.Stream stream)
        {
            ChangeSpiritEvent result = new ChangeSpiritEvent();
            Deserialize(stream, result);
            return result;
        }

        public static ChangeSpiritEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ChangeSpiritEvent result = new ChangeSpiritEvent();
            DeserializeLengthDelimited(stream, result);
            return result;
        }

        public static ChangeSpiritEvent DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ChangeSpiritEvent result = new ChangeSpiritEvent();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static ChangeSpiritEvent Deserialize(byte[] buffer)
        {
            ChangeSpiritEvent result = new ChangeSpiritEvent();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, result);
            return result;
        }

        /// <summary>
        /// Fills the given instance instead of a new one, so values not present in buffer survive.
        /// </summary>
        public static ChangeSpiritEvent Deserialize(byte[] buffer, ChangeSpiritEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ChangeSpiritEvent Deserialize(global::System.IO.Stream stream, ChangeSpiritEvent instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// limit is the prefix plus the Position after reading it. For example, a prefix of 4
        /// ending at position 20 means the fields occupy bytes 20 to 23 and the loop stops at 24.
        /// </summary>
        public static ChangeSpiritEvent DeserializeLengthDelimited(global::System.IO.Stream stream, ChangeSpiritEvent instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ChangeSpiritEvent DeserializeLength(global::System.IO.Stream stream, int length, ChangeSpiritEvent instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Must land exactly on limit. A field straddling it throws InvalidOperationException, and
        /// end of stream before it throws EndOfStreamException.
        /// </summary>
        private static ChangeSpiritEvent ReadUntil(global::System.IO.Stream stream, long limit, ChangeSpiritEvent instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, ChangeSpiritEvent instance)
        {
            // Keys 8 and 16 are fields 1 and 2 with wire type 0 (varint), each fitting in a single
            // byte. A later duplicate overwrites the earlier value.
            switch (keyByte)
            {
                case 8:
                    // Read as 64 bits and truncated to int, which reverses the sign extension
                    // Serialize applies to negative values.
                    instance.cur = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.max = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            // Other keys, including multi-byte ones, are parsed fully and their values skipped by
            // wire type. Field number 0 is rejected.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, ChangeSpiritEvent instance)
        {
            if (instance.has_cur)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so a negative cur is written as a ten-byte
                // varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cur);
            }
            if (instance.has_max)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.max);
            }
        }

        /// <summary>
        /// ToArray returns just the written bytes, not the stream's larger backing buffer.
        /// </summary>
        public static byte[] SerializeToBytes(ChangeSpiritEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its UInt32 byte count, matching DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ChangeSpiritEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
