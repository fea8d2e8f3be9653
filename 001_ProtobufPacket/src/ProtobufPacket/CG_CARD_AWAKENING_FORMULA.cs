/*
 * Encodes and decodes a two-field protobuf message with SilentOrbit's ProtocolParser: field 1 is
 * ItemId and field 2 is ComposeCount, both ints sent as varints. Each static Deserialize overload
 * creates or reuses an instance and passes it to one of three stream readers. The readers differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a length the
 * caller gives. Serialize writes the fields, and SerializeToBytes and SerializeLengthDelimited
 * wrap it to produce a byte array or a length-prefixed record. The m_isHave flags record which
 * fields were assigned through the setters, and Serialize checks only the ComposeCount flag.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_AWAKENING_FORMULA
    {
        /// <summary>
        /// Presence flag for ItemId. It becomes true once the setter runs, including when a reader
        /// decodes field 1, and nothing in the class resets it.
        /// </summary>
        private bool m_isHave_ItemId;
        private int m_ItemId;
        /// <summary>
        /// Presence flag for ComposeCount. Serialize writes field 2 only when this is true, so a
        /// count that was never set is left off the wire rather than sent as 0.
        /// </summary>
        private bool m_isHave_ComposeCount;
        private int m_ComposeCount;
        public CG_CARD_AWAKENING_FORMULA() { }

        public static CG_CARD_AWAKENING_FORMULA Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_AWAKENING_FORMULA r = new CG_CARD_AWAKENING_FORMULA();
            Deserialize(stream, r);
            return r;
        }

        public static CG_CARD_AWAKENING_FORMULA DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CARD_AWAKENING_FORMULA r = new CG_CARD_AWAKENING_FORMULA();
            DeserializeLengthDelimited(stream, r);
            return r;
        }

        public static CG_CARD_AWAKENING_FORMULA DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CARD_AWAKENING_FORMULA r = new CG_CARD_AWAKENING_FORMULA();
            DeserializeLength(stream, length, r);
            return r;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads to its end, so the whole array is taken as
        /// one message with no length prefix.
        /// </summary>
        public static CG_CARD_AWAKENING_FORMULA Deserialize(byte[] buffer)
        {
            CG_CARD_AWAKENING_FORMULA r = new CG_CARD_AWAKENING_FORMULA();

            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, r);
            return r;
        }

        /// <summary>
        /// Reads into an existing instance. Decoded fields overwrite their values and set their
        /// flags, while fields missing from the buffer keep whatever the instance already held.
        /// </summary>
        public static CG_CARD_AWAKENING_FORMULA Deserialize(byte[] buffer, CG_CARD_AWAKENING_FORMULA instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes the stream until ReadByte returns -1. Any bytes after the message would be read
        /// as more fields of this same message.
        /// </summary>
        public static CG_CARD_AWAKENING_FORMULA Deserialize(global::System.IO.Stream stream, CG_CARD_AWAKENING_FORMULA instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Single-byte keys are matched directly, since a key is (field << 3) | wire type:
                // 8 is field 1 as a varint and 16 is field 2 as a varint. If a field appears
                // twice, the later value overwrites the earlier one.
                switch (keyByte)
                {

                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. A negative ItemId that Serialize wrote as a sign-extended ulong
                        // comes back unchanged: -1 goes out as 0xFFFFFFFFFFFFFFFF and returns as
                        // -1.
                        instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ComposeCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte keys for larger field numbers, is
                        // decoded starting from this first byte. Field 0 is rejected, and the
                        // value of any other field is skipped by its wire type, leaving the
                        // instance unchanged.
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

        public static CG_CARD_AWAKENING_FORMULA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_AWAKENING_FORMULA instance)
        {
            // The length prefix is a varint, and adding the current Position turns it into an
            // absolute end offset, so the stream must support Position. Example: a prefix of 3
            // read when Position has become 1 gives a limit of 4.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before reaching the limit means the prefix promised more
                // bytes than the stream holds.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ComposeCount = (int)ProtocolParser.ReadUInt64(stream);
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
            // A field whose value straddles the limit leaves Position beyond it. The loop then
            // exits, and this check throws instead of accepting the overrun.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Works like the length-delimited reader, except that the byte count comes from the caller
        /// and no prefix is read.
        /// </summary>
        public static CG_CARD_AWAKENING_FORMULA DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_AWAKENING_FORMULA instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ComposeCount = (int)ProtocolParser.ReadUInt64(stream);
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
        /// ItemId is always written, even if it was never set, in which case it goes out as 08 00.
        /// ComposeCount is written only when its flag is set. Example: ItemId 5 and ComposeCount 2
        /// give 08 05 10 02, and with ComposeCount unset the output is just 08 05.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_AWAKENING_FORMULA instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.ItemId));
            if (instance.has_ComposeCount)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.ComposeCount));
            }
        }

        public static byte[] SerializeToBytes(CG_CARD_AWAKENING_FORMULA instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first, because the varint length prefix must come before
        /// the body and its value is known only once the body is built. The output is the format
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_AWAKENING_FORMULA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_ItemId
        {
            get { return this.m_isHave_ItemId; }
        }

        /// <summary>
        /// Setting any value, including 0, marks the field present, and the flag cannot be cleared
        /// through this class.
        /// </summary>
        public int ItemId
        {
            get { return this.m_ItemId; }
            set
            {
                this.m_ItemId = value;
                this.m_isHave_ItemId = true;
                ;
            }
        }

        public bool has_ComposeCount
        {
            get { return this.m_isHave_ComposeCount; }
        }

        public int ComposeCount
        {
            get { return this.m_ComposeCount; }
            set
            {
                this.m_ComposeCount = value;
                this.m_isHave_ComposeCount = true;
                ;
            }
        }
    }
}
