/*
 * Represents a message with no fields. Every reader skips whatever keys it finds and returns the
 * instance unchanged, and Serialize writes nothing. The readers differ only in how they find the
 * end: the end of the stream, a varint length prefix, or a length the caller gives. The remaining
 * overloads create an instance or wrap a buffer and delegate to them. As a result,
 * SerializeToBytes returns an empty array and SerializeLengthDelimited writes the single length
 * byte 0.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{

    /// <summary>
    /// 服务器返回心跳
    /// </summary>
    [global::System.Serializable]
    public class XX_RESPONSE_HEARTBEAT
    {
        /// <summary>
        /// Drains the stream to its end even though no value is kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT Deserialize(global::System.IO.Stream stream)
        {
            var instance = new XX_RESPONSE_HEARTBEAT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// A prefix of 0 yields an instance without reading any further bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            XX_RESPONSE_HEARTBEAT instance = new XX_RESPONSE_HEARTBEAT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            XX_RESPONSE_HEARTBEAT instance = new XX_RESPONSE_HEARTBEAT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT Deserialize(byte[] buffer)
        {
            var instance = new XX_RESPONSE_HEARTBEAT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The given instance comes back unchanged, since no field is ever assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT Deserialize(byte[] buffer, XX_RESPONSE_HEARTBEAT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT Deserialize(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // With no declared fields, every key falls through to here and its value is
                    // skipped according to its wire type.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                // Field number 0 is invalid in protocol buffers, so it marks a
                                // corrupt or misaligned stream.
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }

            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
        {
            // For prefix 0 read at position 10, Position becomes 11 and so does the end offset, so
            // the loop never runs.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }

            // Position differs from the end offset only when a skipped value ran past the declared
            // length; that case throws.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_RESPONSE_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length, XX_RESPONSE_HEARTBEAT instance)
        {
            // The end is the current position plus the caller's length, so a length of 0 reads
            // nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes no bytes, since an empty body is a valid protocol buffers message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static void Serialize(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static byte[] SerializeToBytes(XX_RESPONSE_HEARTBEAT instance)
        {
            // Serialize writes nothing, so this returns a zero-length array.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, XX_RESPONSE_HEARTBEAT instance)
        {
            // The buffer is empty, so the only byte written is the varint 0.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
