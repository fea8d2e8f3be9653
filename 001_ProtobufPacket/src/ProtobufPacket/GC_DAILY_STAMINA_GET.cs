/*
 * Encodes and decodes a message whose field 1 is a repeated list of ints and whose field 2 is a
 * single int timestamp, using SilentOrbit's ProtocolParser. Each list element travels as its own
 * key 8 followed by a varint. The readers append every key 8 they meet to flags, so wire order
 * becomes list order. Before reading, each loop replaces a null list with a new one through the
 * property setter. timestamp has a presence bit, while flags is written whenever the list is
 * non-null.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_DAILY_STAMINA_GET
    {
        public GC_DAILY_STAMINA_GET()
        {
        }

        /// <summary>
        /// Raised only by the flags setter, and calling Add on the list never touches it. A freshly
        /// decoded instance with elements can therefore still report has_flags as false.
        /// </summary>
        private bool m_isHave_flags;
        /// <summary>
        /// Starts as an empty list, so a new instance writes no field-1 entries and the readers can
        /// append without allocating.
        /// </summary>
        private List<int> m_flags = new List<int>();
        /// <summary>
        /// 0:早 1:午 2:晚
        /// </summary>
        public bool has_flags { get { return m_isHave_flags; } }
        /// <summary>
        /// 0:早 1:午 2:晚
        /// </summary>
        public List<int> flags
        {
            get { return m_flags; }
            // Replaces the list reference outright, and null is accepted. The null checks in the
            // readers and in Serialize guard against that case.
            set
            {
                m_flags = value;
                m_isHave_flags = true;
            }
        }

        #region Properties

        /// <summary>
        /// Presence bit for timestamp, raised by its setter and checked by Serialize before key 16
        /// is written.
        /// </summary>
        private bool m_isHave_timestamp;
        private int m_timestamp;
        /// <summary>
        /// 单位分钟
        /// </summary>
        public bool has_timestamp { get { return m_isHave_timestamp; } }
        /// <summary>
        /// 单位分钟
        /// </summary>
        public int timestamp
        {
            get { return m_timestamp; }
            set
            {
                m_timestamp = value;
                m_isHave_timestamp = true;
            }
        }
        #endregion
        #region Static Serialize / Deserialize methods

        public static GC_DAILY_STAMINA_GET Deserialize(Stream stream)
        {
            var instance = new GC_DAILY_STAMINA_GET();
            // Reads to the end of the stream, so the stream must carry only this message.
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_DAILY_STAMINA_GET DeserializeLengthDelimited(Stream stream)
        {
            GC_DAILY_STAMINA_GET instance = new GC_DAILY_STAMINA_GET();
            GC_DAILY_STAMINA_GET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_DAILY_STAMINA_GET DeserializeLength(Stream stream, int length)
        {
            GC_DAILY_STAMINA_GET instance = new GC_DAILY_STAMINA_GET();
            GC_DAILY_STAMINA_GET.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_DAILY_STAMINA_GET Deserialize(byte[] buffer)
        {
            var instance = new GC_DAILY_STAMINA_GET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to the instance's current flags rather than replacing them. For example, an
        /// existing [1] plus a buffer holding 0 and 2 gives [1, 0, 2].
        /// </summary>
        public static GC_DAILY_STAMINA_GET Deserialize(byte[] buffer, GC_DAILY_STAMINA_GET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        /// <summary>
        /// Helper: used by auto generated Deserialize methods.
        /// </summary>
        public static GC_DAILY_STAMINA_GET Deserialize(Stream stream, GC_DAILY_STAMINA_GET instance)
        {
            // Assigning through the setter here also raises has_flags.
            if (instance.flags == null)
            {
                instance.flags = new List<int>();
            }

            while (true)
            {
                // End of stream (-1) is the normal exit from this unbounded loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        // Unknown keys are decoded and skipped. A packed list (key 0A, field 1
                        // with length-delimited wire type) also lands here and is skipped, not
                        // read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 8 carries one element per occurrence, narrowed from 64 bits to int and
                    // appended.
                    case 8:
                        instance.flags.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 16 is a single value, so if it repeats, the last timestamp wins.
                    case 16:
                        instance.timestamp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_DAILY_STAMINA_GET DeserializeLengthDelimited(Stream stream, GC_DAILY_STAMINA_GET instance)
        {
            if (instance.flags == null)
                instance.flags = new List<int>();

            // The varint prefix gives the body size. limit is absolute, so the stream must support
            // Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Stopping exactly at limit ends the message, and overshooting it means a field
                // crossed the boundary, so the loop throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Data that ends before limit means the body was truncated.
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
                        instance.flags.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.timestamp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_DAILY_STAMINA_GET DeserializeLength(Stream stream, int length, GC_DAILY_STAMINA_GET instance)
        {

            // Same null guard as the other loops, so Add below always has a list to append to.
            if (instance.flags == null)
                instance.flags = new List<int>();

            // The caller supplies the size instead of a prefix. A length of 0 returns without
            // reading.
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
                        instance.flags.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.timestamp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, GC_DAILY_STAMINA_GET instance)
        {

            // Writes one key per element and does not check has_flags. For example, flags [0, 2]
            // with timestamp 90 produce 08 00 08 02 10 5A.
            if (instance.flags != null)
            {
                foreach (var i in instance.flags)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            // timestamp is written only when its setter has run.
            if (instance.has_timestamp)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.timestamp);
            }
        }

        public static byte[] SerializeToBytes(GC_DAILY_STAMINA_GET instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_DAILY_STAMINA_GET.Serialize(ms, instance);
                // An empty list with an unset timestamp yields a zero-length array.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_DAILY_STAMINA_GET instance)
        {
            // For the six-byte example above, this writes 06 08 00 08 02 10 5A.
            byte[] buffer = GC_DAILY_STAMINA_GET.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
