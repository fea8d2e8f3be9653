/*
 * Encodes and decodes two protobuf messages: _DBCollectionItem, with an optional int field 1 and
 * uint field 2, and _DBPlayerCollection, with a repeated field 1 whose entries are nested
 * _DBCollectionItem messages. Each class has decoders that stop at end of stream, at a length read
 * from a varint prefix, or after a byte count the caller gives, plus Serialize and a
 * length-prefixed variant. The collection writes each item as tag 0xa, a varint length and the
 * item's bytes. It reads each item back through _DBCollectionItem.DeserializeLengthDelimited, so
 * both sides must agree on that prefix. Item fields are written only when their has_ flag is set,
 * while the collection writes whatever its list holds.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message with two scalar fields, each tracked by a presence flag so that Serialize can leave
    /// out unset fields instead of writing zeros.
    /// </summary>
    [global::System.Serializable]
    public class _DBCollectionItem
    {
        /// <summary>
        /// Turned on only by the id setter. The decoders also use that setter, so a decoded item
        /// reports has_id exactly when the data carried field 1.
        /// </summary>
        private bool m_isHave_id;
        private bool m_isHave_flag;
        private int m_id;
        private uint m_flag;

        public bool has_id
        {
            get { return m_isHave_id; }
        }

        public bool has_flag
        {
            get { return m_isHave_flag; }
        }

        public _DBCollectionItem()
        {
        }

        /// <summary>
        /// Reads to end of stream. When the item is embedded in a larger message, the
        /// length-delimited form is needed instead.
        /// </summary>
        public static _DBCollectionItem Deserialize(global::System.IO.Stream stream)
        {
            _DBCollectionItem instance = new _DBCollectionItem();

            Deserialize(stream, instance);

            return instance;
        }

        public static _DBCollectionItem DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBCollectionItem instance = new _DBCollectionItem();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        public static _DBCollectionItem DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBCollectionItem instance = new _DBCollectionItem();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        public static _DBCollectionItem Deserialize(byte[] buffer)
        {
            _DBCollectionItem instance = new _DBCollectionItem();

            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Fields present in the buffer overwrite the instance's values. Fields absent from it
        /// leave those values and their has_ flags as they were.
        /// </summary>
        public static _DBCollectionItem Deserialize(byte[] buffer, _DBCollectionItem instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static _DBCollectionItem Deserialize(global::System.IO.Stream stream, _DBCollectionItem instance)
        {
            // No list setup is needed here because both fields are scalars. A repeated tag
            // overwrites the earlier value, so the last occurrence wins.
            while (true)
            {
                int val = stream.ReadByte();

                if (val == -1)
                    break;

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    // 0x8 is field 1 as a varint. The value is read as 64 bits and cast to int,
                    // which undoes the sign extension done on write: an id of -5 is sent as
                    // 18446744073709551611 and comes back as -5.
                    case 0x8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 0x10 is field 2 as a varint, read at 32-bit width to match the WriteUInt32
                    // in Serialize.
                    case 0x10:
                        instance.flag = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            return instance;
        }

        public static _DBCollectionItem DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCollectionItem instance)
        {
            // The varint length prefix plus the current Position gives the absolute offset where
            // this item ends. This needs a stream with a readable Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = (long)stream.Position + limit;

            while (true)
            {

                // Ending exactly on limit is the only success. A value that straddles the boundary
                // leaves Position past it and throws, rather than letting the item consume bytes
                // that belong to its neighbour.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                // Running out of data before limit means the item was truncated.
                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 0x8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 0x10:
                        instance.flag = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            return instance;
        }

        public static _DBCollectionItem DeserializeLength(global::System.IO.Stream stream, int length, _DBCollectionItem instance)
        {
            // The caller provides the byte count: a length of 4 with Position at 10 stops at 14,
            // and a length of 0 returns with no fields set.
            long limit = (long)stream.Position + length;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 0x8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 0x10:
                        instance.flag = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            return instance;
        }


        public static void Serialize(global::System.IO.Stream stream, _DBCollectionItem instance)
        {
            // Unset fields are left out entirely, so an item that never had id assigned decodes
            // back with has_id false.
            if (instance.has_id)
            {
                stream.WriteByte((byte)0x8);
                // Casting a negative int to ulong sign-extends it, giving a ten-byte varint; the
                // decoder's (int) cast reverses this.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
            if (instance.has_flag)
            {
                stream.WriteByte((byte)0x10);
                // Written at 32-bit width, the same width the decoders read.
                ProtocolParser.WriteUInt32(stream, instance.flag);
            }
        }

        public static byte[] SerializeToBytes(_DBCollectionItem instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCollectionItem instance)
        {
            // The whole body is built first so its length can lead. The result is the layout
            // DeserializeLengthDelimited expects and the layout the collection embeds.
            byte[] buffer = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);

            stream.Write(buffer, 0, buffer.Length);
        }

        public int id
        {
            get { return m_id; }
            // The setter both stores the value and marks it present, and it is also the path the
            // decoders take.
            set { m_id = value; m_isHave_id = true; }
        }

        public uint flag
        {
            get { return m_flag; }
            set { m_flag = value; m_isHave_flag = true; }
        }
    }

    /// <summary>
    /// Message holding a repeated embedded-message field of _DBCollectionItem entries under field
    /// 1.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerCollection
    {
        /// <summary>
        /// Set only when the items property is assigned, including by the decoders when they
        /// replace a null list. Appending items leaves it unchanged.
        /// </summary>
        private bool m_isHave_items;
        private List<_DBCollectionItem> m_items = new List<_DBCollectionItem>();

        public bool has_items
        {
            get { return m_isHave_items; }
        }


        public _DBPlayerCollection()
        {
        }

        public static _DBPlayerCollection Deserialize(global::System.IO.Stream stream)
        {
            _DBPlayerCollection instance = new _DBPlayerCollection();

            Deserialize(stream, instance);

            return instance;
        }

        public static _DBPlayerCollection DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBPlayerCollection instance = new _DBPlayerCollection();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        public static _DBPlayerCollection DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBPlayerCollection instance = new _DBPlayerCollection();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        public static _DBPlayerCollection Deserialize(byte[] buffer)
        {
            _DBPlayerCollection instance = new _DBPlayerCollection();

            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static _DBPlayerCollection Deserialize(byte[] buffer, _DBPlayerCollection instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Appends to the existing items, so decoding into a populated instance adds to what it
        /// already holds.
        /// </summary>
        public static _DBPlayerCollection Deserialize(global::System.IO.Stream stream, _DBPlayerCollection instance)
        {
            if (instance.items == null)
                instance.items = new List<_DBCollectionItem>();

            while (true)
            {
                int val = stream.ReadByte();

                if (val == -1)
                    break;

                // 0xa is field 1 with wire type 2 (length-delimited): the bytes after it are a
                // varint length followed by an item body. That is why the item's length-delimited
                // decoder is used here. The plain decoder would read to end of stream and swallow
                // the items that follow.
                if (val == 0xa)
                {
                    instance.items.Add(_DBCollectionItem.DeserializeLengthDelimited(stream));
                    continue;
                }
                // Unrecognized keys are decoded and their values skipped, so fields this message
                // does not define do not stop parsing.
                var key = ProtocolParser.ReadKey((byte)val, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static _DBPlayerCollection DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerCollection instance)
        {
            if (instance.items == null)
                instance.items = new List<_DBCollectionItem>();

            long limit = ProtocolParser.ReadUInt32(stream);
            // Converts the prefix into an absolute end offset for the whole collection, which must
            // enclose every nested item.
            limit = (long)stream.Position + limit;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();
                // The nested decoder reads its own prefix and stops at its own limit. That leaves
                // Position at the next tag of this message, where the outer limit check sees it.
                if (val == 0xa)
                {
                    instance.items.Add(_DBCollectionItem.DeserializeLengthDelimited(stream));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)val, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static _DBPlayerCollection DeserializeLength(global::System.IO.Stream stream, int length, _DBPlayerCollection instance)
        {
            if (instance.items == null)
                instance.items = new List<_DBCollectionItem>();

            // The caller gives the total length, and the nested items are then read exactly as in
            // the length-prefixed decoder above.
            long limit = (long)stream.Position + length;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (val == 0xa)
                {
                    instance.items.Add(_DBCollectionItem.DeserializeLengthDelimited(stream));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)val, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }


        /// <summary>
        /// Each item goes through a scratch MemoryStream because its length has to be written
        /// before its bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPlayerCollection instance)
        {
            // A null list writes nothing, and an empty list also produces zero bytes.
            if (instance.items != null)
            {
                foreach (_DBCollectionItem val in instance.items)
                {
                    stream.WriteByte((byte)0xa);
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _DBCollectionItem.Serialize(ms, val);
                        // Length of what the item wrote: an id of 1 and a flag of 2 give 08 01 10
                        // 02, a packetSize of 4.
                        uint packetSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, packetSize);
                        // GetBuffer returns the stream's whole backing array, which can be longer
                        // than the data written, so only packetSize bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)packetSize);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(_DBPlayerCollection instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerCollection instance)
        {
            // The whole body is built first so its length can lead, giving the layout
            // DeserializeLengthDelimited reads.
            byte[] buffer = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);

            stream.Write(buffer, 0, buffer.Length);
        }

        public List<_DBCollectionItem> items
        {
            get { return m_items; }
            // Assigning marks the field present even when the new list is empty or null. Serialize
            // looks only at whether the list is null.
            set { m_items = value; m_isHave_items = true; }
        }
    }
}
