/*
 * Carries a single int as field 1 and reads or writes it in protocol buffers form through the
 * ProtocolParser helpers. Setting ansi_time raises a presence flag that nothing clears. The three
 * stream readers share one key switch and differ only in where they stop: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. The other overloads create
 * an instance or wrap a byte array and delegate to them. Serialize always writes the field, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{

    /// <summary>
    /// 客户端发送心跳
    /// </summary>
    [global::System.Serializable]
    public class XX_REQUEST_HEARTBEAT
    {
        /// <summary>
        /// &monospace发送请求心跳时间&/monospace
        /// </summary>
        private bool m_isHave_ansi_time;
        /// <summary>
        /// Stays 0 until it is set or read; has_ansi_time tells a real 0 apart from an unset field.
        /// </summary>
        private int m_ansi_time;
        /// <summary>
        /// &monospace发送请求心跳时间&/monospace
        /// </summary>
        public bool has_ansi_time
        {
            get { return m_isHave_ansi_time; }
        }

        /// <summary>
        /// &monospace发送请求心跳时间&/monospace
        /// </summary>
        public int ansi_time
        {
            get
            {
                return m_ansi_time;
            }
            set
            {
                m_ansi_time = value;
                // The readers assign through this setter, so a value parsed from the wire reports
                // has_ansi_time as true.
                m_isHave_ansi_time = true;
            }
        }

        /// <summary>
        /// Consumes the stream up to its end, so nothing may follow the message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT Deserialize(global::System.IO.Stream stream)
        {
            var instance = new XX_REQUEST_HEARTBEAT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length first, in the layout that SerializeLengthDelimited writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            XX_REQUEST_HEARTBEAT instance = new XX_REQUEST_HEARTBEAT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            XX_REQUEST_HEARTBEAT instance = new XX_REQUEST_HEARTBEAT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT Deserialize(byte[] buffer)
        {
            var instance = new XX_REQUEST_HEARTBEAT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// If the buffer lacks field 1, the instance keeps its existing value and flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT Deserialize(byte[] buffer, XX_REQUEST_HEARTBEAT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT Deserialize(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0, a varint: 1<<3|0.
                    case 8:
                        // The ulong is narrowed to int. Under the default unchecked context, a
                        // negative value written as ten bytes comes back as the same negative int.
                        instance.ansi_time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key is parsed and its value skipped by wire type, so messages that
                    // carry extra fields still parse.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                // Field number 0 cannot occur in valid protocol buffers data, so
                                // it means the reader has lost its place in the stream.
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
        public static XX_REQUEST_HEARTBEAT DeserializeLengthDelimited(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
        {
            // Turns the prefix into an absolute end offset. For example, prefix 2 read at position
            // 0 leaves Position at 1, so parsing stops at 3, just after the key 08 and a one-byte
            // value.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ansi_time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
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

            // Position differs from the end offset only when the last value ran past the declared
            // length; that case throws.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static XX_REQUEST_HEARTBEAT DeserializeLength(global::System.IO.Stream stream, int length, XX_REQUEST_HEARTBEAT instance)
        {
            // Uses the caller's length instead of a prefix. A length of 0 returns the instance
            // untouched.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ansi_time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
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

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static void Serialize(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
        {
            // Written even when never set, so a default instance produces the two bytes 08 00, and
            // ansi_time 300 produces 08 AC 02.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ansi_time);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static byte[] SerializeToBytes(XX_REQUEST_HEARTBEAT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, XX_REQUEST_HEARTBEAT instance)
        {
            // The length is known only after serializing. For ansi_time 300, this writes 03
            // followed by 08 AC 02.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
