/*
 * Holds two optional protobuf fields, an integer and a boolean, and converts them to and from
 * protobuf wire bytes. Every Deserialize overload ends in one of two loops: one reads until the
 * stream ends, and DeserializeUntil reads up to a byte limit. Both pass each key byte to
 * ReadField, which assigns through the property setters, so presence flags reflect what was in the
 * input. Serialize writes only flagged fields, and SerializeLengthDelimited puts a varint byte
 * count in front so DeserializeLengthDelimited can read the message back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class _SpotDiffData
    {
        /// <summary>
        /// Each value is paired with a flag that only the property setter raises and nothing
        /// clears, so a field counts as present once assigned, even to its default value.
        /// </summary>
        private bool m_isHave_AwardPlayCount;
        private int m_AwardPlayCount;
        private bool m_isHave_IsWeekPlay;
        private bool m_IsWeekPlay;

        public _SpotDiffData()
        {
        }

        public static _SpotDiffData Deserialize(Stream stream)
        {
            _SpotDiffData instance = new _SpotDiffData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _SpotDiffData DeserializeLengthDelimited(Stream stream)
        {
            _SpotDiffData instance = new _SpotDiffData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _SpotDiffData DeserializeLength(Stream stream, int length)
        {
            _SpotDiffData instance = new _SpotDiffData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _SpotDiffData Deserialize(byte[] buffer)
        {
            _SpotDiffData instance = new _SpotDiffData();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static _SpotDiffData Deserialize(byte[] buffer, _SpotDiffData instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so everything left in the stream is taken as this one
        /// message; use the length-based overloads when more data follows.
        /// </summary>
        public static _SpotDiffData Deserialize(Stream stream, _SpotDiffData instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static _SpotDiffData DeserializeLengthDelimited(Stream stream, _SpotDiffData instance)
        {
            // The limit is measured after the varint prefix has been consumed. For example, a
            // prefix of 5 that leaves Position at 11 gives a limit of 16. This path and
            // DeserializeLength rely on Stream.Position, so the stream must support it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return DeserializeUntil(stream, limit, instance);
        }

        public static _SpotDiffData DeserializeLength(Stream stream, int length, _SpotDiffData instance)
        {
            long limit = stream.Position + length;
            return DeserializeUntil(stream, limit, instance);
        }

        private static _SpotDiffData DeserializeUntil(Stream stream, long limit, _SpotDiffData instance)
        {
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a field's
                // payload ran over the declared length, and that throws instead of eating bytes
                // that belong to the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(Stream stream, int keyByte, _SpotDiffData instance)
        {
            // A key byte is the field number shifted left three bits, with the wire type in the
            // low bits. So 8 is field 1 and 16 is field 2, both varints. Matching the raw byte
            // skips decoding the key for the known fields.
            switch (keyByte)
            {
                case 8:
                    instance.AwardPlayCount = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.IsWeekPlay = ProtocolParser.ReadBool(stream);
                    return;
            }
            // Any other key is decoded in full, which may read more bytes for large field numbers.
            // Its value is then skipped, so unknown fields are tolerated. Field number 0 cannot
            // appear in valid data.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, _SpotDiffData instance)
        {
            if (instance.has_AwardPlayCount)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so -1 is written as the largest
                // 64-bit value in ten varint bytes. ReadField's truncating cast turns it back into
                // -1.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardPlayCount);
            }
            if (instance.has_IsWeekPlay)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.IsWeekPlay);
            }
        }

        public static byte[] SerializeToBytes(_SpotDiffData instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _SpotDiffData instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_AwardPlayCount
        {
            get { return m_isHave_AwardPlayCount; }
        }

        public int AwardPlayCount
        {
            get { return m_AwardPlayCount; }
            set
            {
                m_AwardPlayCount = value;
                m_isHave_AwardPlayCount = true;
            }
        }

        public bool has_IsWeekPlay
        {
            get { return m_isHave_IsWeekPlay; }
        }

        public bool IsWeekPlay
        {
            get { return m_IsWeekPlay; }
            set
            {
                m_IsWeekPlay = value;
                m_isHave_IsWeekPlay = true;
            }
        }
    }
}
