/*
 * Defines two message classes, CG_YARD_NOTE_DEL and CG_YARD_NOTE_LIKE, and the code that reads and
 * writes them. Each carries one optional unsigned 64-bit guid as protobuf field 1 in varint form.
 * Every Deserialize overload funnels into one of three loops: one reads to the end of the stream,
 * one reads a varint length prefix and stops at that offset, and one stops after a byte count the
 * caller gives. Serialize writes the guid only once its setter has run, and SerializeToBytes and
 * SerializeLengthDelimited build on Serialize through a MemoryStream. The two classes share no
 * state and have the same wire layout, so bytes from one parse as the other.
 */
using System;
using System.IO;

#pragma warning disable 612, 618, 414
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_YARD_NOTE_DEL
    {
        /// <summary>
        /// Set only by the guid setter and never cleared. Once any value is assigned, 0 included,
        /// Serialize emits field 1 for it.
        /// </summary>
        private bool m_isHave_guid = false;
        private ulong m_guid;

        public CG_YARD_NOTE_DEL()
        {
        }

        /// <summary>
        /// Parses the whole stream up to its end into a new instance. If the input has no field 1,
        /// guid stays 0 and has_guid stays false.
        /// </summary>
        public static CG_YARD_NOTE_DEL Deserialize(global::System.IO.Stream stream)
        {
            CG_YARD_NOTE_DEL instance = new CG_YARD_NOTE_DEL();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first, then exactly that many bytes. The stream must
        /// support Position.
        /// </summary>
        public static CG_YARD_NOTE_DEL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_YARD_NOTE_DEL instance = new CG_YARD_NOTE_DEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Parses exactly length bytes from the current position without reading a prefix. The
        /// stream must report Position.
        /// </summary>
        public static CG_YARD_NOTE_DEL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_YARD_NOTE_DEL instance = new CG_YARD_NOTE_DEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is treated as one message with no
        /// length prefix.
        /// </summary>
        public static CG_YARD_NOTE_DEL Deserialize(byte[] buffer)
        {
            CG_YARD_NOTE_DEL instance = new CG_YARD_NOTE_DEL();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance. A guid in the buffer overwrites the old one; without it, the
        /// old value and has_guid remain.
        /// </summary>
        public static CG_YARD_NOTE_DEL Deserialize(byte[] buffer, CG_YARD_NOTE_DEL instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops one key at a time until ReadByte returns -1, so the stream must end exactly where
        /// the message ends. Any bytes after it in the same stream would be read as more fields.
        /// </summary>
        public static CG_YARD_NOTE_DEL Deserialize(System.IO.Stream stream, CG_YARD_NOTE_DEL instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Byte 8 is the one-byte protobuf key for field 1 with wire type 0 (varint),
                    // (1 << 3) | 0. For example, bytes 08 AC 02 set guid to 300.
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    // Any other byte starts a key that may span several bytes. ReadKey finishes
                    // decoding it from the stream so that its field number is known.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field 0 is not a legal protobuf field number, so a decoded 0 means the
                        // input is not a message of this shape, and parsing stops with an
                        // exception.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped rather than rejected, so a message carrying
                        // extra fields still yields its guid.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        public static CG_YARD_NOTE_DEL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_NOTE_DEL instance)
        {
            // The prefix is read as a varint, and limit becomes the absolute stream offset where
            // the message ends. For example, prefix 3 read at offset 0 leaves Position at 1 and
            // limit at 4.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message. Being past it means a field value ran
                // across the boundary, which throws instead of returning the instance.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message, the stream ending early is an error, unlike the
                // unbounded Deserialize where -1 is the normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        public static CG_YARD_NOTE_DEL DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_NOTE_DEL instance)
        {
            // Same bounds check as DeserializeLengthDelimited, but the caller supplies the length,
            // so the stream must already be positioned after any prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Writes nothing for an instance whose guid was never set. SerializeToBytes then returns
        /// an empty array, which parses back to an instance with has_guid false.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_YARD_NOTE_DEL instance)
        {
            if (instance.has_guid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }

        public static byte[] SerializeToBytes(CG_YARD_NOTE_DEL instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first because the varint length prefix must be known
        /// before the body is written. A guid of 300 gives 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_YARD_NOTE_DEL instance)
        {
            byte[] data = CG_YARD_NOTE_DEL.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reports whether guid has been assigned, either directly or by a parse that met field 1.
        /// No member resets it.
        /// </summary>
        public bool has_guid
        {
            get
            {
                return this.m_isHave_guid;
            }
        }

        /// <summary>
        /// Assigning any value, including 0, marks the field present. Reading an unset guid returns
        /// 0.
        /// </summary>
        public ulong guid
        {
            get
            {
                return this.m_guid;
            }
            set
            {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }
        }
    }

    /// <summary>
    /// Same fields, wire layout and behaviour as CG_YARD_NOTE_DEL: one optional ulong guid as
    /// varint field 1.
    /// </summary>
    [global::System.Serializable]
    public class CG_YARD_NOTE_LIKE
    {
        private bool m_isHave_guid = false;
        private ulong m_guid;

        public CG_YARD_NOTE_LIKE()
        {
        }

        public static CG_YARD_NOTE_LIKE Deserialize(global::System.IO.Stream stream)
        {
            CG_YARD_NOTE_LIKE instance = new CG_YARD_NOTE_LIKE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_YARD_NOTE_LIKE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_YARD_NOTE_LIKE instance = new CG_YARD_NOTE_LIKE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_YARD_NOTE_LIKE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_YARD_NOTE_LIKE instance = new CG_YARD_NOTE_LIKE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_YARD_NOTE_LIKE Deserialize(byte[] buffer)
        {
            CG_YARD_NOTE_LIKE instance = new CG_YARD_NOTE_LIKE();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_YARD_NOTE_LIKE Deserialize(byte[] buffer, CG_YARD_NOTE_LIKE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The switch has only a default branch, and key 8 is tested inside it. Its continue
        /// restarts the while loop directly, while skipped fields fall through to the loop's
        /// trailing continue.
        /// </summary>
        public static CG_YARD_NOTE_LIKE Deserialize(System.IO.Stream stream, CG_YARD_NOTE_LIKE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        // Key 8 is field 1 as a varint. A guid that appears twice in the input
                        // keeps the last value read.
                        if (keyByte == 8)
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Same limit rule as CG_YARD_NOTE_DEL: the loop stops exactly on the offset after the
        /// prefix plus its value, and throws if a read overshoots it.
        /// </summary>
        public static CG_YARD_NOTE_LIKE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_NOTE_LIKE instance)
        {
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        if (keyByte == 8)
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        /// <summary>
        /// The caller's length replaces the prefix, and the stream must already sit at the first
        /// key.
        /// </summary>
        public static CG_YARD_NOTE_LIKE DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_NOTE_LIKE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        if (keyByte == 8)
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Same output as CG_YARD_NOTE_DEL.Serialize, so an unset guid yields zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_YARD_NOTE_LIKE instance)
        {
            if (instance.has_guid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }

        public static byte[] SerializeToBytes(CG_YARD_NOTE_LIKE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its length can be written ahead of it as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_YARD_NOTE_LIKE instance)
        {
            byte[] data = CG_YARD_NOTE_LIKE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_guid
        {
            get
            {
                return this.m_isHave_guid;
            }
        }

        /// <summary>
        /// The setter marks the field present for any value, so a guid of 0 is still written.
        /// </summary>
        public ulong guid
        {
            get
            {
                return this.m_guid;
            }
            set
            {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }
        }
    }
}
#pragma warning restore 612, 618, 414
