/*
 * Holds a two-field message, flag and isOver, and converts it to and from the protocol buffer wire
 * format with SilentOrbit's ProtocolParser. Each field pairs a value with a presence bit that only
 * its setter raises, and Serialize writes a field only when that bit is set, so an untouched
 * instance encodes to zero bytes. The static Deserialize overloads create or reuse an instance and
 * pass it to one of three read loops. The loops differ only in where they stop: at end of stream,
 * at a varint length prefix, or at a length the caller gives. Each loop dispatches on key byte 8
 * for field 1 and 16 for field 2, and skips any other field.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_DAILY_STAMINA_GET
    {
        public CG_DAILY_STAMINA_GET()
        {
        }

        #region Properties

        /// <summary>
        /// Presence bit for flag. It stays false until the setter runs, and Serialize checks it
        /// before writing key 8.
        /// </summary>
        private bool m_isHave_flag;
        private int m_flag;
        /// <summary>
        /// 0:早 1:午 2:晚 3:加班
        /// </summary>
        public bool has_flag { get { return m_isHave_flag; } }
        /// <summary>
        /// 0:早 1:午 2:晚 3:加班
        /// </summary>
        public int flag
        {
            get { return m_flag; }
            set
            {
                // Assigning the default 0 still counts as set, so a later Serialize writes 08 00
                // for it.
                m_flag = value;
                m_isHave_flag = true;
            }
        }

        /// <summary>
        /// Presence bit for isOver, raised only by the setter. Assigning false therefore still
        /// writes 10 00.
        /// </summary>
        private bool m_isHave_isOver;
        private bool m_isOver;
        /// <summary>
        /// 是否加班奖励
        /// </summary>
        public bool has_isOver { get { return m_isHave_isOver; } }
        /// <summary>
        /// 是否加班奖励
        /// </summary>
        public bool isOver
        {
            get { return m_isOver; }
            set
            {
                m_isOver = value;
                m_isHave_isOver = true;
            }
        }
        #endregion

        #region Static Serialize / Deserialize methods
        public static CG_DAILY_STAMINA_GET Deserialize(Stream stream)
        {
            var instance = new CG_DAILY_STAMINA_GET();
            // Reads until the stream reports its end, so everything left in the stream must belong
            // to this one message.
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_DAILY_STAMINA_GET DeserializeLengthDelimited(Stream stream)
        {
            CG_DAILY_STAMINA_GET instance = new CG_DAILY_STAMINA_GET();
            CG_DAILY_STAMINA_GET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of a prefix. The three-argument overload
        /// below enforces that count as a hard limit.
        /// </summary>
        public static CG_DAILY_STAMINA_GET DeserializeLength(Stream stream, int length)
        {
            CG_DAILY_STAMINA_GET instance = new CG_DAILY_STAMINA_GET();
            CG_DAILY_STAMINA_GET.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_DAILY_STAMINA_GET Deserialize(byte[] buffer)
        {
            var instance = new CG_DAILY_STAMINA_GET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields absent from the buffer keep their old values
        /// and presence bits.
        /// </summary>
        public static CG_DAILY_STAMINA_GET Deserialize(byte[] buffer, CG_DAILY_STAMINA_GET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        /// <summary>
        /// Helper: used by auto generated Deserialize methods.
        /// </summary>
        public static CG_DAILY_STAMINA_GET Deserialize(Stream stream, CG_DAILY_STAMINA_GET instance)
        {

            while (true)
            {
                // Each field starts with a key byte, which is the field number shifted left by
                // three OR'd with the wire type. Here -1 from ReadByte is the normal end of the
                // message, not an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        // ReadKey finishes decoding the key from the byte already consumed, so
                        // multi-byte keys and unknown fields are decoded and then skipped.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field numbers start at 1, so field 0 means the reader is out of step
                        // with the encoding.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 8 is field 1 with varint wire type. The 64-bit value read is cast down
                    // to int.
                    case 8:
                        instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2, also a varint, which ReadBool turns from 0 or 1 into
                    // false or true.
                    case 16:
                        instance.isOver = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_DAILY_STAMINA_GET DeserializeLengthDelimited(Stream stream, CG_DAILY_STAMINA_GET instance)
        {

            // The body is preceded by its byte count as a varint. limit is an absolute stream
            // position, so the stream must support Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message, while overshooting means a field ran
                // across the boundary. For example, length 3 with bytes 08 02 10 01 ends one byte
                // past limit and throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of stream means the data is truncated,
                // unlike in the unbounded loop.
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;

                    case 8:
                        instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isOver = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_DAILY_STAMINA_GET DeserializeLength(Stream stream, int length, CG_DAILY_STAMINA_GET instance)
        {

            // Same bounded loop as the length-delimited form, but no prefix is read. A length of 0
            // returns the instance unchanged.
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

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;

                    case 8:
                        instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isOver = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, CG_DAILY_STAMINA_GET instance)
        {

            // Only fields marked present are written, in field-number order. For example, flag 2
            // and isOver true produce 08 02 10 01.
            if (instance.has_flag)
            {
                stream.WriteByte(8);
                // A negative flag is sign-extended by the ulong cast, so it takes ten varint
                // bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
            }
            if (instance.has_isOver)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isOver);
            }
        }

        public static byte[] SerializeToBytes(CG_DAILY_STAMINA_GET instance)
        {
            // ToArray returns only the bytes written, so an instance with neither field set yields
            // an empty array.
            using (var ms = new MemoryStream())
            {
                CG_DAILY_STAMINA_GET.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_DAILY_STAMINA_GET instance)
        {
            // The body is encoded first so that its length is known, and the prefix is a varint.
            // The four-byte example above becomes 04 08 02 10 01.
            byte[] buffer = CG_DAILY_STAMINA_GET.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
