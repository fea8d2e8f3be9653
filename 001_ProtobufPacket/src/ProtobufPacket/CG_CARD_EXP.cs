/*
 * Encodes and decodes a three-field protobuf message. Field 1 is Guid, a ulong varint; field 2 is
 * MaterialGuid, a repeated ulong varint written with one key per element; field 3 is CostType, an
 * int varint. Static Deserialize overloads create or take an instance and pass it to one of three
 * readers, which stop at end of stream, after a varint length prefix, or after a given byte count.
 * Serialize always writes Guid, then each list entry, then CostType only when its presence flag is
 * set, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_EXP
    {
        private bool m_isHave_Guid;
        private ulong m_Guid;
        /// <summary>
        /// Presence flag for the MaterialGuid list. It becomes true only when the property setter
        /// assigns a list, not when entries are added, so it stays false for the initial list even
        /// after decoding adds items to it.
        /// </summary>
        private bool m_isHave_MaterialGuid;
        private bool m_isHave_CostType;
        private int m_CostType;
        /// <summary>
        /// The list is created together with the object, so a fresh instance starts with an empty
        /// list and has_MaterialGuid set to false.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_MaterialGuid = new global::System.Collections.Generic.List<ulong>();
        public CG_CARD_EXP() { }

        public static CG_CARD_EXP Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_EXP r = new CG_CARD_EXP();
            Deserialize(stream, r);
            return r;
        }

        public static CG_CARD_EXP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CARD_EXP r = new CG_CARD_EXP();
            DeserializeLengthDelimited(stream, r);
            return r;
        }

        public static CG_CARD_EXP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CARD_EXP r = new CG_CARD_EXP();
            DeserializeLength(stream, length, r);
            return r;
        }

        public static CG_CARD_EXP Deserialize(byte[] buffer)
        {
            CG_CARD_EXP r = new CG_CARD_EXP();

            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, r);
            return r;
        }

        /// <summary>
        /// Decoding into an existing instance appends to its MaterialGuid list rather than
        /// replacing it, so an instance that is reused collects entries from every buffer read into
        /// it. Guid and CostType are overwritten.
        /// </summary>
        public static CG_CARD_EXP Deserialize(byte[] buffer, CG_CARD_EXP instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_EXP Deserialize(global::System.IO.Stream stream, CG_CARD_EXP instance)
        {
            // A caller may have set MaterialGuid to null. Putting back an empty list here keeps
            // the Add calls below from failing, and because the assignment goes through the
            // setter, has_MaterialGuid becomes true.
            if (instance.MaterialGuid == null)
                instance.MaterialGuid = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key 8 is field 1, key 16 is field 2 and key 24 is field 3, all with the varint
                // wire type. Each key 16 appends one value, so the list keeps the order of the
                // wire. Example: the bytes 08 07 10 01 10 02 give Guid 7 and MaterialGuid [1, 2].
                switch (keyByte)
                {

                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        // The cast keeps the low 32 bits of the decoded varint.
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other keys are decoded in full, starting from this byte. Field 0 raises
                        // an exception, and any other field is skipped by its wire type without
                        // touching the instance.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_CARD_EXP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EXP instance)
        {
            if (instance.MaterialGuid == null)
                instance.MaterialGuid = new global::System.Collections.Generic.List<ulong>();
            // The limit is the varint prefix plus the Position after reading it, so the stream
            // must report Position. Entries appended to MaterialGuid before an exception stay in
            // the list.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CARD_EXP DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_EXP instance)
        {
            if (instance.MaterialGuid == null)
                instance.MaterialGuid = new global::System.Collections.Generic.List<ulong>();
            // The caller supplies the byte count, so no prefix is read. Reading stops at Position
            // + length, and an overrun throws after the loop.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Guid is written even when it was never set, as the value 0. An empty or null
        /// MaterialGuid writes nothing for field 2, and CostType is written only if it was
        /// assigned. Example: Guid 7, MaterialGuid [1, 2] and CostType unset give 08 07 10 01 10
        /// 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_EXP instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);
            if (instance.MaterialGuid != null)
            {
                foreach (ulong element in instance.MaterialGuid)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if (instance.has_CostType)
            {
                stream.WriteByte(24);
                // A negative CostType is sign-extended to a ulong, so it takes ten varint bytes on
                // the wire.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.CostType));
            }
        }

        public static byte[] SerializeToBytes(CG_CARD_EXP instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first so that its exact byte length can be written ahead of it as the
        /// varint prefix.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EXP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_Guid
        {
            get { return this.m_isHave_Guid; }
        }

        public ulong Guid
        {
            get { return this.m_Guid; }
            set
            {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
                ;
            }
        }

        public bool has_MaterialGuid
        {
            get { return this.m_isHave_MaterialGuid; }
        }

        /// <summary>
        /// Assigning a list stores the reference, not a copy, and marks the field present. Later
        /// Add calls on that same list show up in the next Serialize.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> MaterialGuid
        {
            get { return this.m_MaterialGuid; }
            set
            {
                this.m_MaterialGuid = value;
                this.m_isHave_MaterialGuid = true;
                ;
            }
        }

        public bool has_CostType
        {
            get { return this.m_isHave_CostType; }
        }

        public int CostType
        {
            get { return this.m_CostType; }
            set
            {
                this.m_CostType = value;
                this.m_isHave_CostType = true;
                ;
            }
        }
    }
}
