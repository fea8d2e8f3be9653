/*
 * Holds one optional int, PrizeIndex, and converts it to and from protocol buffer wire format with
 * the SilentOrbit ProtocolParser helpers. The overloads that return a new object create an empty
 * instance and pass it to one of three stream readers. The readers differ only in where they stop:
 * at end of stream, after a varint length prefix is used up, or after a byte count the caller
 * gives. Each reader loops over field keys, stores field 1 through the property setter so the has_
 * flag turns on, and skips any other field. Serialize writes field 1 every time, and the
 * byte-array and length-delimited writers build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_MELEE_GET_RANK_PRIZE
    {
        /// <summary>
        /// Becomes true once PrizeIndex is assigned, either by calling code or by a reader that
        /// meets field 1. Nothing in the class sets it back to false.
        /// </summary>
        private bool m_isHave_PrizeIndex;
        public bool has_PrizeIndex
        {
            get
            {
                return m_isHave_PrizeIndex;
            }
        }

        /// <summary>
        /// Defaults to 0, and the getter returns 0 whether or not the field was set. Only
        /// has_PrizeIndex tells an explicit 0 from an absent field.
        /// </summary>
        private int m_PrizeIndex;
        public int PrizeIndex
        {
            get
            {
                return m_PrizeIndex;
            }
            set
            {
                m_PrizeIndex = value;
                m_isHave_PrizeIndex = true;
            }
        }
        public CG_MELEE_GET_RANK_PRIZE() { }

        ///<summary>
        ///Deserialize object
        ///</summary>
        public static CG_MELEE_GET_RANK_PRIZE Deserialize(Stream stream)
        {
            // Reads until the stream reports its end, so the stream must hold exactly one message.
            // Any bytes after it would be parsed as more fields.
            CG_MELEE_GET_RANK_PRIZE instance = new CG_MELEE_GET_RANK_PRIZE();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it.
        /// It stops after that many bytes, so later data in the stream stays unread.
        /// </summary>
        public static CG_MELEE_GET_RANK_PRIZE DeserializeLengthDelimited(Stream stream)
        {
            CG_MELEE_GET_RANK_PRIZE instance = new CG_MELEE_GET_RANK_PRIZE();
            CG_MELEE_GET_RANK_PRIZE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_MELEE_GET_RANK_PRIZE DeserializeLength(Stream stream, int length)
        {
            CG_MELEE_GET_RANK_PRIZE instance = new CG_MELEE_GET_RANK_PRIZE();
            CG_MELEE_GET_RANK_PRIZE.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_MELEE_GET_RANK_PRIZE Deserialize(byte[] buffer)
        {
            CG_MELEE_GET_RANK_PRIZE instance = new CG_MELEE_GET_RANK_PRIZE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance instead of a new one and returns the same reference. Fields
        /// absent from the buffer keep their current values.
        /// </summary>
        public static CG_MELEE_GET_RANK_PRIZE Deserialize(byte[] buffer, CG_MELEE_GET_RANK_PRIZE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_MELEE_GET_RANK_PRIZE Deserialize(Stream stream, CG_MELEE_GET_RANK_PRIZE instance)
        {
            while (true)
            {
                // A key whose field number is below 16 fits in one byte, so the switch compares
                // the raw first byte. Byte 8 is field 1 with wire type 0 (varint), since 1 << 3 |
                // 0 = 8.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        // Any other byte is handed back to ReadKey as the first byte of a key that
                        // may span several bytes. Field number 0 is not legal in the format, so it
                        // aborts parsing; any other unknown field is skipped by its wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // The 64-bit varint is narrowed to int by a cast that is unchecked in C# by
                    // default, keeping the low 32 bits. For example, 4294967297 reads as 1, and
                    // the ten-byte encoding of -1 reads back as -1.
                    case 8: instance.PrizeIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }

        public static CG_MELEE_GET_RANK_PRIZE DeserializeLengthDelimited(Stream stream, CG_MELEE_GET_RANK_PRIZE instance)
        {
            // The prefix is a varint length, and the limit is measured from the position just
            // after it. With the stream at 10 and bytes 02 08 05, the prefix moves it to 11 and
            // the limit becomes 13. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit is a clean finish. Going past it means the last
                // field ran across the declared boundary, so parsing stops with an exception.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, reaching end of stream here is an error, because
                // the declared length promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.PrizeIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }

        public static CG_MELEE_GET_RANK_PRIZE DeserializeLength(Stream stream, int length, CG_MELEE_GET_RANK_PRIZE instance)
        {
            // The caller passes the byte count directly instead of a prefix. A length of 0 returns
            // the instance untouched, and a negative length puts the limit behind the position, so
            // the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.PrizeIndex = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_MELEE_GET_RANK_PRIZE instance)
        {
            // The field is written even when has_PrizeIndex is false, so an unset object
            // serializes as 08 00 and reads back with has_PrizeIndex true and value 0. A negative
            // value is sign-extended by the ulong cast and takes ten varint bytes.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PrizeIndex);
        }
        public static byte[] SerializeToBytes(CG_MELEE_GET_RANK_PRIZE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_MELEE_GET_RANK_PRIZE instance)
        {
            // The whole message is serialized first so its size is known for the prefix.
            // PrizeIndex 5 gives 08 05, so the output is 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
