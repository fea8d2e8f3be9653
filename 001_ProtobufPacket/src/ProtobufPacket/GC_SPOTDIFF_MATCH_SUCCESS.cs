#region Summary
/*
 * 生成自: minigame_spotdiff_protodef.proto
 * 由: protobuild
 * 时间: 2016-06-20 14:23:39
 */
#endregion
namespace ProtobufPacket
{
    #region Using Directives
    using global::System;
    using global::System.Collections.Generic;
    using global::SilentOrbit.ProtocolBuffers;
    #endregion

    /// <summary>
    /// Declares no fields, so each reader below only checks and skips keys and the writer emits no
    /// bytes; any instance is interchangeable with any other.
    /// </summary>
    [global::System.Serializable]
    public class GC_SPOTDIFF_MATCH_SUCCESS
    {
        public GC_SPOTDIFF_MATCH_SUCCESS() {}

        #region Built-in Types
        /// <summary>
        /// 反序列化对象
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS Deserialize(global::System.IO.Stream stream)
        {
            // Creates a fresh instance and hands it to the stream overload, which reads to end of
            // stream.
            GC_SPOTDIFF_MATCH_SUCCESS instance = new GC_SPOTDIFF_MATCH_SUCCESS();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// 读取Length为前缀的对象
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SPOTDIFF_MATCH_SUCCESS instance = new GC_SPOTDIFF_MATCH_SUCCESS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// 反序列化Length对象
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SPOTDIFF_MATCH_SUCCESS instance = new GC_SPOTDIFF_MATCH_SUCCESS();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// 反序列化一个对象从buffer中
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS Deserialize(byte[] buffer)
        {
            GC_SPOTDIFF_MATCH_SUCCESS instance = new GC_SPOTDIFF_MATCH_SUCCESS();
            // The MemoryStream wraps the caller's buffer and is disposed after the read; the whole
            // buffer is consumed because the stream overload stops only at end of stream.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// 从buffer中反序列化对象实例
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS Deserialize(byte[] buffer, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// 从流读取并反序列化实例
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS Deserialize(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            // Loops until ReadByte returns -1, so end of stream is the normal finish here; an
            // empty stream returns the instance untouched.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                    {
                        // Every key is unknown to this type; ReadKey combines the first byte with
                        // any further varint bytes into a field number and wire type, and SkipKey
                        // then advances past that field's payload according to its wire type.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid in protobuf, so seeing it means the input
                        // is corrupt or the read is misaligned.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 读取Length为前缀的对象
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            // The varint length prefix is turned into an absolute end position; for example, a
            // prefix of 3 read at position 0 leaves Position at 1, so the limit is 4.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stops only when Position lands exactly on the limit; if a skipped field ran
                // beyond it, Position is past the limit and an exception is thrown instead of
                // quietly consuming the next message's bytes.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike Deserialize, running out of data here is an error, because the prefix
                // promised bytes up to the limit.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 反序列化Length对象
        /// </summary>
        public static GC_SPOTDIFF_MATCH_SUCCESS DeserializeLength(global::System.IO.Stream stream, int length, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            // The caller supplies the length, so no prefix is read; like the prefixed reader, this
            // needs a stream that can report Position.
            long limit = stream.Position + length;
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
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 序列化一个对象到流
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
        }

        /// <summary>
        /// 序列化一个对象为buffer
        /// </summary>
        public static byte[] SerializeToBytes(GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                // Serialize writes nothing for this type, so the returned array is always empty.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 序列化一个对象到带Length前缀的流
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_SUCCESS instance)
        {
            byte[] buffer = GC_SPOTDIFF_MATCH_SUCCESS.SerializeToBytes(instance);
            // The buffer is always empty, so the prefix is the varint 0, a single zero byte with
            // nothing after it; DeserializeLengthDelimited reads that back as a limit equal to the
            // current position and returns at once.
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
}
