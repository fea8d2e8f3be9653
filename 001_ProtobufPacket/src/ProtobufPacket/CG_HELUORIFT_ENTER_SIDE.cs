/*
 * Parses and emits a protocol-buffer message with no fields. The Deserialize entry points create
 * or accept an instance and hand the stream to one of three loops, and none of the loops assigns
 * anything to it. Each loop decodes keys, throws on field number 0 and skips the payload. They
 * differ only in their stopping rule: end of stream, a varint length prefix, or a length from the
 * caller. Serialize emits no bytes, so the length-delimited form is just a zero prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_HELUORIFT_ENTER_SIDE
    {
        public CG_HELUORIFT_ENTER_SIDE()
        {
        }

        /// <summary>
        /// Consumes the stream until ReadByte reports its end, so the stream should hold this
        /// message and nothing after it.
        /// </summary>
        public static CG_HELUORIFT_ENTER_SIDE Deserialize(Stream stream)
        {
            CG_HELUORIFT_ENTER_SIDE instance = new CG_HELUORIFT_ENTER_SIDE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_HELUORIFT_ENTER_SIDE DeserializeLengthDelimited(Stream stream)
        {
            CG_HELUORIFT_ENTER_SIDE instance = new CG_HELUORIFT_ENTER_SIDE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes starting at the stream's current Position.
        /// </summary>
        public static CG_HELUORIFT_ENTER_SIDE DeserializeLength(Stream stream, int length)
        {
            CG_HELUORIFT_ENTER_SIDE instance = new CG_HELUORIFT_ENTER_SIDE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Uses the array's end as the message's end by reading it through a MemoryStream.
        /// </summary>
        public static CG_HELUORIFT_ENTER_SIDE Deserialize(byte[] buffer)
        {
            CG_HELUORIFT_ENTER_SIDE instance = new CG_HELUORIFT_ENTER_SIDE();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// The given instance is returned as it was passed in, since no field is stored. Malformed
        /// keys in the buffer still throw.
        /// </summary>
        public static CG_HELUORIFT_ENTER_SIDE Deserialize(byte[] buffer, CG_HELUORIFT_ENTER_SIDE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CG_HELUORIFT_ENTER_SIDE Deserialize(Stream stream, CG_HELUORIFT_ENTER_SIDE instance)
        {
            while (true)
            {
                // Running out of bytes is how this unbounded loop finishes normally.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // ReadKey completes the varint key from the stream when it spans more than the
                // first byte.
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                // A zero field number cannot occur in valid protobuf data, so it signals corrupt
                // or misaligned input.
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                // No field is recognised, so every value is skipped according to its wire type,
                // leaving the stream at the next key.
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_HELUORIFT_ENTER_SIDE DeserializeLengthDelimited(Stream stream,
            CG_HELUORIFT_ENTER_SIDE instance)
        {
            // The limit is the prefix value plus the position after the prefix. Example: Position
            // 0 and a prefix byte of 3 give 1 + 3 = 4, so bytes 1 to 3 form the body.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // Stopping exactly at the limit is success; being beyond it means a skipped value
                // crossed the message boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Hitting the stream's end before the limit means the input was truncated.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_HELUORIFT_ENTER_SIDE DeserializeLength(Stream stream, int length,
            CG_HELUORIFT_ENTER_SIDE instance)
        {
            // Same bounds rule as the prefixed form, with the caller's length in place of a
            // prefix. A length of 0 returns immediately.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Writes no bytes, because the message defines no fields; a null instance is never
        /// touched.
        /// </summary>
        public static void Serialize(Stream stream, CG_HELUORIFT_ENTER_SIDE instance)
        {
        }

        public static byte[] SerializeToBytes(CG_HELUORIFT_ENTER_SIDE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // The result is empty, because nothing was written and ToArray copies only the
                // written length.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_HELUORIFT_ENTER_SIDE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Writes a varint 0 as the prefix, since the body is empty, then the empty body.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
