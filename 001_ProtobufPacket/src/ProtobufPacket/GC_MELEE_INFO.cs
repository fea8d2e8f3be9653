/*
 * Holds MeleeTabId as varint field 1 and a repeated int list, Params, as varint field 2, and
 * converts them to and from protocol buffer wire format with SilentOrbit's ProtocolParser.
 * Creating and byte-array overloads funnel into three stream readers that stop at end of stream,
 * at the end of a length prefix, or after a caller-given length. All three guard against a null
 * list before looping, then overwrite MeleeTabId and append to Params as keys arrive. Serialize
 * always writes the tab id and then every list element in order.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class GC_MELEE_INFO
    {
        /// <summary>
        /// Turned on by the MeleeTabId setter, both from calling code and from the readers.
        /// Serialize ignores it.
        /// </summary>
        private bool m_isHave_MeleeTabId;
        public bool has_MeleeTabId
        {
            get
            {
                return m_isHave_MeleeTabId;
            }
        }

        private int m_MeleeTabId;
        public int MeleeTabId
        {
            get
            {
                return m_MeleeTabId;
            }
            set
            {
                m_MeleeTabId = value;
                m_isHave_MeleeTabId = true;
            }
        }
        /// <summary>
        /// Reflects only assignments of the whole list through the setter. Reading elements into
        /// the default list leaves it false.
        /// </summary>
        private bool m_isHave_Params;
        public bool has_Params
        {
            get
            {
                return m_isHave_Params;
            }
        }

        /// <summary>
        /// Initialized to an empty list, so Serialize writes just field 1 for a fresh instance.
        /// </summary>
        private List<int> m_Params = new List<int>();
        public List<int> Params
        {
            get
            {
                return m_Params;
            }
            set
            {
                m_Params = value;
                m_isHave_Params = true;
            }
        }
        public GC_MELEE_INFO() { }

        ///<summary>
        ///Deserialize object
        ///</summary>
        public static GC_MELEE_INFO Deserialize(Stream stream)
        {
            GC_MELEE_INFO instance = new GC_MELEE_INFO();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_MELEE_INFO DeserializeLengthDelimited(Stream stream)
        {
            GC_MELEE_INFO instance = new GC_MELEE_INFO();
            GC_MELEE_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MELEE_INFO DeserializeLength(Stream stream, int length)
        {
            GC_MELEE_INFO instance = new GC_MELEE_INFO();
            GC_MELEE_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MELEE_INFO Deserialize(byte[] buffer)
        {
            GC_MELEE_INFO instance = new GC_MELEE_INFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into the supplied object. Elements are appended to its existing Params, so
        /// previously held values remain in front of the new ones.
        /// </summary>
        public static GC_MELEE_INFO Deserialize(byte[] buffer, GC_MELEE_INFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MELEE_INFO Deserialize(Stream stream, GC_MELEE_INFO instance)
        {
            // Replacing a null list uses the setter, so has_Params becomes true here even if no
            // field 2 follows.
            if (instance.Params == null)
                instance.Params = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // A single byte other than 8 or 16 starts a full key that is read and skipped.
                    // Field number 0 means the data is corrupt and raises an exception.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.MeleeTabId = (int)ProtocolParser.ReadUInt64(stream); continue;
                    // Appends through the getter without touching has_Params. Key 18, the packed
                    // form of field 2, is not matched and is skipped by the default branch.
                    case 16: instance.Params.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }

        public static GC_MELEE_INFO DeserializeLengthDelimited(Stream stream, GC_MELEE_INFO instance)
        {
            if (instance.Params == null)
                instance.Params = new List<int>();
            // The limit equals the prefix value plus the position right after the prefix. A prefix
            // 03 at position 4 gives limit 8.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                    case 8: instance.MeleeTabId = (int)ProtocolParser.ReadUInt64(stream); continue;
                    case 16: instance.Params.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }

        public static GC_MELEE_INFO DeserializeLength(Stream stream, int length, GC_MELEE_INFO instance)
        {
            if (instance.Params == null)
                instance.Params = new List<int>();
            // A zero length returns immediately, and a negative one throws on the first bounds
            // check.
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
                    case 8: instance.MeleeTabId = (int)ProtocolParser.ReadUInt64(stream); continue;
                    case 16: instance.Params.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_MELEE_INFO instance)
        {
            // Written even when never set, so the default tab id 0 is sent as 08 00.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.MeleeTabId);
            if (instance.Params != null)
            {
                // Each value is written with its own 16 key. A negative element is sign-extended
                // to ten varint bytes and read back to the same int. Params [1, 2] with tab id 4
                // encodes as 08 04 10 01 10 02.
                foreach (var val in instance.Params)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
        }
        public static byte[] SerializeToBytes(GC_MELEE_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_MELEE_INFO instance)
        {
            // The six-byte example above becomes 06 08 04 10 01 10 02 with its length prefix.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
