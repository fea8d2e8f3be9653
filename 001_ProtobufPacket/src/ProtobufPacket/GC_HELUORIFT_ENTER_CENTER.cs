/*
 * Encodes and decodes a protocol-buffer message that carries no fields. The static Deserialize
 * methods create or receive an instance and run a key loop that never assigns to it. The loop
 * checks each key for field number 0 and discards the value by wire type. The three loop variants
 * stop at end of stream, at a varint length prefix, or at a caller-supplied length. Serialize
 * contributes no bytes, so the byte-array result is empty and the length-delimited output is one
 * zero prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_HELUORIFT_ENTER_CENTER
    {
        public GC_HELUORIFT_ENTER_CENTER()
        {
        }

        /// <summary>
        /// Reads to the stream's end, skipping everything, so any trailing data after this message
        /// is consumed too.
        /// </summary>
        public static GC_HELUORIFT_ENTER_CENTER Deserialize(Stream stream)
        {
            GC_HELUORIFT_ENTER_CENTER instance = new GC_HELUORIFT_ENTER_CENTER();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body, matching SerializeLengthDelimited.
        /// </summary>
        public static GC_HELUORIFT_ENTER_CENTER DeserializeLengthDelimited(Stream stream)
        {
            GC_HELUORIFT_ENTER_CENTER instance = new GC_HELUORIFT_ENTER_CENTER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_HELUORIFT_ENTER_CENTER DeserializeLength(Stream stream, int length)
        {
            GC_HELUORIFT_ENTER_CENTER instance = new GC_HELUORIFT_ENTER_CENTER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the full array as one message by reading it through a MemoryStream.
        /// </summary>
        public static GC_HELUORIFT_ENTER_CENTER Deserialize(byte[] buffer)
        {
            GC_HELUORIFT_ENTER_CENTER instance = new GC_HELUORIFT_ENTER_CENTER();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Returns the passed instance untouched once the buffer has been walked; invalid keys
        /// still raise exceptions.
        /// </summary>
        public static GC_HELUORIFT_ENTER_CENTER Deserialize(byte[] buffer, GC_HELUORIFT_ENTER_CENTER instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static GC_HELUORIFT_ENTER_CENTER Deserialize(Stream stream, GC_HELUORIFT_ENTER_CENTER instance)
        {
            while (true)
            {
                // End of stream (-1) ends this loop normally.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // The key may be longer than one byte, so ReadKey continues reading the varint
                // from the stream.
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                // Protobuf never uses field number 0, so a zero here means corrupt or misaligned
                // data.
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                // Nothing is recognised, so each value is consumed according to its wire type,
                // ready for the next key.
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static GC_HELUORIFT_ENTER_CENTER DeserializeLengthDelimited(Stream stream,
            GC_HELUORIFT_ENTER_CENTER instance)
        {
            // The prefix value is added to the position after the prefix. Example: a prefix of 2
            // read from position 5 leaves Position at 6, so limit is 8.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // An exact match with the limit ends the message; going beyond it means a value
                // overran the declared size.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Running out of data inside the declared size is reported as end of stream.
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

        public static GC_HELUORIFT_ENTER_CENTER DeserializeLength(Stream stream, int length,
            GC_HELUORIFT_ENTER_CENTER instance)
        {
            // The bound comes straight from the caller's length; with a length of 0 nothing is
            // read.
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
        /// No fields exist, so nothing is written and the instance is never read.
        /// </summary>
        public static void Serialize(Stream stream, GC_HELUORIFT_ENTER_CENTER instance)
        {
        }

        public static byte[] SerializeToBytes(GC_HELUORIFT_ENTER_CENTER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // The array is empty, because Serialize wrote nothing.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_HELUORIFT_ENTER_CENTER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is a single varint 0, and no body bytes follow.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
