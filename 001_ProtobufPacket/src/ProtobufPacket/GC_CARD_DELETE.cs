/*
 * Encodes and decodes a protobuf message with two repeated fields. Field 1 is Guid, a list of
 * ulong varints, and field 3 is QuartzList, a list of _QUARTZ messages, each embedded as a
 * length-delimited record. Static Deserialize overloads create or take an instance, make sure both
 * lists exist, and pass it to one of three readers. These stop at end of stream, after a varint
 * length prefix, or after a length the caller gives, and every record read is appended. Serialize
 * writes each Guid with its own key and each _QUARTZ as key, length and body, and the has_ flags
 * track only whether a list was assigned through a setter.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CARD_DELETE
    {
        private bool m_isHave_Guid;
        /// <summary>
        /// Like m_isHave_Guid, this is set only by the QuartzList setter. Adding items, or decoding
        /// into the initial list, leaves it false.
        /// </summary>
        private bool m_isHave_QuartzList;
        /// <summary>
        /// Both lists are created together with the object, so a new instance serializes to zero
        /// bytes until entries are added.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_Guid = new global::System.Collections.Generic.List<ulong>();
        private global::System.Collections.Generic.List<_QUARTZ> m_QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
        public GC_CARD_DELETE() { }

        public static GC_CARD_DELETE Deserialize(global::System.IO.Stream stream)
        {
            GC_CARD_DELETE r = new GC_CARD_DELETE();
            Deserialize(stream, r);
            return r;
        }

        public static GC_CARD_DELETE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CARD_DELETE r = new GC_CARD_DELETE();
            DeserializeLengthDelimited(stream, r);
            return r;
        }

        public static GC_CARD_DELETE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CARD_DELETE r = new GC_CARD_DELETE();
            DeserializeLength(stream, length, r);
            return r;
        }

        public static GC_CARD_DELETE Deserialize(byte[] buffer)
        {
            GC_CARD_DELETE r = new GC_CARD_DELETE();

            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, r);
            return r;
        }

        /// <summary>
        /// Decoding into a reused instance appends to both lists, so entries from earlier reads
        /// stay ahead of the new ones.
        /// </summary>
        public static GC_CARD_DELETE Deserialize(byte[] buffer, GC_CARD_DELETE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_DELETE Deserialize(global::System.IO.Stream stream, GC_CARD_DELETE instance)
        {
            // Lists that a caller set to null are replaced before reading so that Add does not hit
            // null. The replacement goes through the setter and therefore sets the matching has_
            // flag.
            if (instance.Guid == null)
                instance.Guid = new global::System.Collections.Generic.List<ulong>();
            if (instance.QuartzList == null)
                instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key 8 is field 1 as a varint, and key 26 is (3 << 3) | 2, which is field 3 with
                // the length-delimited wire type. Each occurrence adds one entry, in the order of
                // the wire.
                switch (keyByte)
                {

                    case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        // Decoding the nested record, including the length prefix that Serialize
                        // writes before it, is handed to _QUARTZ.DeserializeLengthDelimited.
                        instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other keys are decoded in full, starting from this byte. Field 0 throws,
                        // and any other field is skipped by its wire type, adding nothing to
                        // either list.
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

        public static GC_CARD_DELETE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_DELETE instance)
        {
            if (instance.Guid == null)
                instance.Guid = new global::System.Collections.Generic.List<ulong>();
            if (instance.QuartzList == null)
                instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
            // The outer limit is the prefix plus the current Position. Nested _QUARTZ records are
            // read inside it, so a nested length that runs past the outer limit leaves Position
            // beyond it, and the check after the loop throws.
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
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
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

        public static GC_CARD_DELETE DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_DELETE instance)
        {
            if (instance.Guid == null)
                instance.Guid = new global::System.Collections.Generic.List<ulong>();
            if (instance.QuartzList == null)
                instance.QuartzList = new global::System.Collections.Generic.List<_QUARTZ>();
            // The same bounded loop, with the byte count coming from the caller rather than from a
            // prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.QuartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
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
        /// Guids are written one key 8 per value. Example: Guid [1, 2] with an empty QuartzList
        /// gives 08 01 08 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_DELETE instance)
        {
            if (instance.Guid != null)
            {
                foreach (ulong element in instance.Guid)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if (instance.QuartzList != null)
            {
                foreach (_QUARTZ element in instance.QuartzList)
                {
                    stream.WriteByte(26);
                    // Each _QUARTZ is first serialized to its own MemoryStream, because its length
                    // has to be written before its bytes.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        _QUARTZ.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only the first length bytes are copied out. This
                        // avoids the extra copy that ToArray would make.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_CARD_DELETE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Puts the whole encoded message after its varint byte count, which is what
        /// DeserializeLengthDelimited reads first.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_DELETE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_Guid
        {
            get { return this.m_isHave_Guid; }
        }

        /// <summary>
        /// Assigning stores the caller's list reference and marks the field present. Assigning null
        /// also sets the flag, and Serialize then skips field 1.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> Guid
        {
            get { return this.m_Guid; }
            set
            {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
                ;
            }
        }

        public bool has_QuartzList
        {
            get { return this.m_isHave_QuartzList; }
        }

        public global::System.Collections.Generic.List<_QUARTZ> QuartzList
        {
            get { return this.m_QuartzList; }
            set
            {
                this.m_QuartzList = value;
                this.m_isHave_QuartzList = true;
                ;
            }
        }
    }
}
