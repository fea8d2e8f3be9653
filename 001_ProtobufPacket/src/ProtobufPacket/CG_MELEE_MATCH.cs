/*
 * Carries MeleeTabId as field 1 and a repeated int list, ParamsInt, as field 2, both as varints,
 * and reads and writes them in protocol buffer wire format with SilentOrbit's ProtocolParser.
 * Convenience overloads either build a new instance or wrap a byte array in a MemoryStream. They
 * then pass it to one of three readers, which stop at end of stream, at the end of a length
 * prefix, or after a given byte count. Each reader first makes sure the list exists, then appends
 * every field 2 value it meets. Serialize writes the tab id and then one key-value pair per list
 * element.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_MELEE_MATCH
    {
        /// <summary>
        /// Set by the MeleeTabId setter, including when a reader meets field 1. Serialize does not
        /// consult it and writes the field regardless.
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
        /// Tracks only whether the ParamsInt setter ran. Adding items to the list does not change
        /// it, so it can be false while the list holds values.
        /// </summary>
        private bool m_isHave_ParamsInt;
        public bool has_ParamsInt
        {
            get
            {
                return m_isHave_ParamsInt;
            }
        }

        /// <summary>
        /// Starts as an empty list, so a fresh instance serializes no field 2 entries. The getter
        /// returns the live list, so items callers add to it are what gets serialized.
        /// </summary>
        private List<int> m_ParamsInt = new List<int>();
        public List<int> ParamsInt
        {
            get
            {
                return m_ParamsInt;
            }
            set
            {
                m_ParamsInt = value;
                m_isHave_ParamsInt = true;
            }
        }
        public CG_MELEE_MATCH() { }

        ///<summary>
        ///Deserialize object
        ///</summary>
        public static CG_MELEE_MATCH Deserialize(Stream stream)
        {
            CG_MELEE_MATCH instance = new CG_MELEE_MATCH();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_MELEE_MATCH DeserializeLengthDelimited(Stream stream)
        {
            CG_MELEE_MATCH instance = new CG_MELEE_MATCH();
            CG_MELEE_MATCH.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_MELEE_MATCH DeserializeLength(Stream stream, int length)
        {
            CG_MELEE_MATCH instance = new CG_MELEE_MATCH();
            CG_MELEE_MATCH.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_MELEE_MATCH Deserialize(byte[] buffer)
        {
            CG_MELEE_MATCH instance = new CG_MELEE_MATCH();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the given instance. Values read from the buffer are appended to whatever
        /// ParamsInt already holds, so reading several messages into one object accumulates their
        /// elements.
        /// </summary>
        public static CG_MELEE_MATCH Deserialize(byte[] buffer, CG_MELEE_MATCH instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_MELEE_MATCH Deserialize(Stream stream, CG_MELEE_MATCH instance)
        {
            // A null list is replaced through the setter, which also sets has_ParamsInt. A list
            // that already exists is kept and appended to.
            if (instance.ParamsInt == null)
                instance.ParamsInt = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Only the unpacked form of field 2 (key 16) is collected. A packed field 2
                    // arrives as key byte 18 (2 << 3 | 2), falls through to this branch, and is
                    // skipped.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.MeleeTabId = (int)ProtocolParser.ReadUInt64(stream); continue;
                    // Key 16 is field 2 with the varint wire type. Each occurrence adds one
                    // element through the getter, so has_ParamsInt is left as it was, and each
                    // value is narrowed to int by the same unchecked cast as MeleeTabId.
                    case 16: instance.ParamsInt.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }

        public static CG_MELEE_MATCH DeserializeLengthDelimited(Stream stream, CG_MELEE_MATCH instance)
        {
            if (instance.ParamsInt == null)
                instance.ParamsInt = new List<int>();
            // The limit counts from just after the varint prefix. A one-byte prefix of 7 read at
            // position 0 therefore ends the message at position 8.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // An exact match ends the message. Overshooting means a field crossed the declared
                // end, so parsing throws rather than returning partial data.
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
                    case 16: instance.ParamsInt.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }

        public static CG_MELEE_MATCH DeserializeLength(Stream stream, int length, CG_MELEE_MATCH instance)
        {
            if (instance.ParamsInt == null)
                instance.ParamsInt = new List<int>();
            // A length of 0 returns at once with the list only ensured non-null. A negative length
            // puts the limit behind the position, so the first check throws.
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
                    case 16: instance.ParamsInt.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_MELEE_MATCH instance)
        {
            // MeleeTabId is written unconditionally, as 0 when it was never set.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.MeleeTabId);
            if (instance.ParamsInt != null)
            {
                // Each element gets its own key byte 16 followed by a varint, in list order.
                // MeleeTabId 1 with ParamsInt [3, 300] produces 08 01 10 03 10 AC 02, and an empty
                // or null list adds nothing.
                foreach (var val in instance.ParamsInt)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
        }
        public static byte[] SerializeToBytes(CG_MELEE_MATCH instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_MELEE_MATCH instance)
        {
            // The body is built first to measure it. The seven-byte example above goes out as 07
            // 08 01 10 03 10 AC 02.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
