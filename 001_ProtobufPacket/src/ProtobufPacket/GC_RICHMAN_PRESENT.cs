/*
 * Carries two optional integers and two repeated lists, one of 64-bit ids and one of strings, and
 * converts them to and from protocol buffer wire format with the SilentOrbit ProtocolParser
 * helpers. All Deserialize overloads end in one of three read loops that stop at end of stream, at
 * the end given by a varint length prefix, or after a byte count the caller gives. Each loop first
 * replaces null lists with empty ones, then overwrites the integers and appends every repeated
 * element it meets. Serialize writes the integers when their flags are set and each list element
 * under its own key.
 */
using System.Collections.Generic;
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_RICHMAN_PRESENT
    {
        private bool m_isHave_RemainGift = false;
        private int m_RemainGift;
        private bool m_isHave_Score = false;
        private int m_Score;
        /// <summary>
        /// Only the PresentGuid setter sets this flag; adding to the list does not, so
        /// has_PresentGuid stays false after a normal parse even when ids were read.
        /// </summary>
        private bool m_isHave_PresentGuid = false;
        /// <summary>
        /// Starts as an empty list rather than null, so Add works on a fresh instance; the setter
        /// can still replace it with null, which the read loops repair.
        /// </summary>
        private List<ulong> m_PresentGuid = new List<ulong>();
        private bool m_isHave_PresentOpenId = false;
        private List<string> m_PresentOpenId = new List<string>();

        public GC_RICHMAN_PRESENT()
        {
        }

        public static GC_RICHMAN_PRESENT Deserialize(System.IO.Stream stream)
        {
            GC_RICHMAN_PRESENT instance = new GC_RICHMAN_PRESENT();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_RICHMAN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_RICHMAN_PRESENT instance = new GC_RICHMAN_PRESENT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RICHMAN_PRESENT DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_RICHMAN_PRESENT instance = new GC_RICHMAN_PRESENT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RICHMAN_PRESENT Deserialize(byte[] buffer)
        {
            GC_RICHMAN_PRESENT instance = new GC_RICHMAN_PRESENT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Deserializing into an existing instance appends to its lists instead of clearing them,
        /// so reusing one instance collects elements from every buffer.
        /// </summary>
        public static GC_RICHMAN_PRESENT Deserialize(byte[] buffer, GC_RICHMAN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

   public static GC_RICHMAN_PRESENT Deserialize(System.IO.Stream stream, GC_RICHMAN_PRESENT instance)
        {
            // Repairs lists that were set to null; going through the setters here also marks
            // has_PresentGuid and has_PresentOpenId as true.
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key bytes: 8 is field 1 varint, 16 is field 2 varint, 24 is field 3 varint with
                // one element per key, and 34 is field 4 length-delimited. A packed field 3 would
                // come with key 26, which falls to the default branch and is skipped, so only
                // unpacked ids are read.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits; -1, written by Serialize as the ten bytes FF FF FF FF FF FF FF FF
                        // FF 01, reads back as -1.
                        instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;                
                    case 24:
                        instance.PresentGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        // Each occurrence adds one string, so list order follows wire order and
                        // duplicates are kept.
                        instance.PresentOpenId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        // Any other key is fully decoded and its value skipped; field 0 is
                        // rejected because field numbers start at 1.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_RICHMAN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream, GC_RICHMAN_PRESENT instance)
        {
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            // Prefix plus current position gives the absolute end of the body; the list repairs
            // run before the prefix is read, so they apply even to an empty body.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PresentGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        instance.PresentOpenId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Overshoot check: a value that straddles the end has already been read and appended
            // when this throws.
            if (stream.Position > length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;

        }

        public static GC_RICHMAN_PRESENT DeserializeLength(System.IO.Stream stream, int length, GC_RICHMAN_PRESENT instance)
        {
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            // The limit is absolute: with Position 20 and length 8, reading stops at 28.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PresentGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 34:
                        instance.PresentOpenId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position > limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }


        /// <summary>
        /// Integers are written only when their flags are set; lists are written whenever non-null,
        /// one key per element, so an empty list writes nothing and reads back empty. Example:
        /// Score = 5 and PresentGuid [7, 9] gives 10 05 18 07 18 09.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_RICHMAN_PRESENT instance)
        {
            if (instance.has_RemainGift)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so such values take ten varint
                // bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainGift);
            }
            if (instance.has_Score)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            if (instance.PresentGuid != null)
            {
                foreach (ulong i in instance.PresentGuid)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            if (instance.PresentOpenId != null)
            {
                foreach (string i in instance.PresentOpenId)
                {
                    stream.WriteByte(34);
                    // Only the list is checked for null, not its elements; a null string reaching
                    // UTF8.GetBytes throws ArgumentNullException, and the bytes already written
                    // stay in the stream.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
        }

        public static byte[] SerializeToBytes(GC_RICHMAN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array to learn the body length, then writes that length as a
        /// varint followed by the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RICHMAN_PRESENT instance)
        {
            byte[] buffer = GC_RICHMAN_PRESENT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        public bool has_RemainGift
        {
            get
            {
                return m_isHave_RemainGift;
            }
        }

        public int RemainGift
        {
            get { return m_RemainGift; }
            set
            {
                m_RemainGift = value;
                m_isHave_RemainGift = true;
            }
        }

        public bool has_Score
        {
            get
            {
                return m_isHave_Score;
            }
        }

        public int Score
        {
            get { return m_Score; }
            set
            {
                m_Score = value;
                m_isHave_Score = true;
            }
        }

        public bool has_PresentGuid
        {
            get
            {
                return m_isHave_PresentGuid;
            }
        }

        /// <summary>
        /// The setter stores the given reference without copying, so later changes the caller makes
        /// to that list show up in this message.
        /// </summary>
        public List<ulong> PresentGuid
        {
            get { return m_PresentGuid; }
            set
            {
                m_PresentGuid = value;
                m_isHave_PresentGuid = true;
            }
        }

        public bool has_PresentOpenId
        {
            get
            {
                return m_isHave_PresentOpenId;
            }
        }

        public List<string> PresentOpenId
        {
            get { return m_PresentOpenId; }
            set
            {
                m_PresentOpenId = value;
                m_isHave_PresentOpenId = true;
            }
        }
    }
}
