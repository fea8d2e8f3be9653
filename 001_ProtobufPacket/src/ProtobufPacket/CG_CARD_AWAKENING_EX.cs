/*
 * Holds one optional unsigned 64-bit Guid and converts it to and from protocol buffer wire format
 * using SilentOrbit's ProtocolParser. Each static Deserialize overload either creates an instance
 * or takes one, then runs one of three parsing loops. The loops differ only in where the message
 * stops: at the end of the stream, at the end given by a varint length prefix, or after a byte
 * count the caller passes. Serialize writes the single field, and the byte-array and
 * length-prefixed helpers are built on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_CARD_AWAKENING_EX
    {
        /// <summary>
        /// Set true by the Guid setter and never cleared, so it records that Guid was assigned or
        /// read from a stream, not that it is nonzero.
        /// </summary>
        private bool m_isHave_Guid;
        public bool has_Guid
        {
            get { return m_isHave_Guid; }
        }

        private ulong m_Guid;
        public ulong Guid
        {
            get { return m_Guid; }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public CG_CARD_AWAKENING_EX()
        {
        }

        public static CG_CARD_AWAKENING_EX Deserialize(Stream stream)
        {
            CG_CARD_AWAKENING_EX instance = new CG_CARD_AWAKENING_EX();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_CARD_AWAKENING_EX DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_AWAKENING_EX instance = new CG_CARD_AWAKENING_EX();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        public static CG_CARD_AWAKENING_EX DeserializeLength(Stream stream, int length)
        {
            CG_CARD_AWAKENING_EX instance = new CG_CARD_AWAKENING_EX();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message, because the end of the MemoryStream is where
        /// parsing stops.
        /// </summary>
        public static CG_CARD_AWAKENING_EX Deserialize(byte[] buffer)
        {
            CG_CARD_AWAKENING_EX instance = new CG_CARD_AWAKENING_EX();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Fills the caller's instance, so a field missing from the buffer keeps its earlier value.
        /// </summary>
        public static CG_CARD_AWAKENING_EX Deserialize(byte[] buffer, CG_CARD_AWAKENING_EX instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Reads keys until ReadByte returns -1, so the message ends only where the stream ends and
        /// no length is checked. If the field appears more than once, the later value overwrites
        /// the earlier one.
        /// </summary>
        public static CG_CARD_AWAKENING_EX Deserialize(Stream stream, CG_CARD_AWAKENING_EX instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0, a varint (1 << 3 | 0). Keys for field
                    // numbers up to 15 fit in one byte, so the raw byte can be matched directly.
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte begins a key that ReadKey finishes decoding, possibly
                        // over more bytes. Field number 0 is rejected, and any other unknown field
                        // is skipped by its wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_AWAKENING_EX DeserializeLengthDelimited(Stream stream, CG_CARD_AWAKENING_EX instance)
        {

            // The prefix counts bytes after itself, so it is added to the current position to get
            // the absolute end. For example, a prefix of 2 read at position 0 leaves Position at 1
            // and an end of 3. The stream must report Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Reached when the last field read ran past the end computed from the prefix.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CARD_AWAKENING_EX DeserializeLength(Stream stream, int length, CG_CARD_AWAKENING_EX instance)
        {

            // No prefix is read here; the caller's byte count is measured from the current
            // position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, CG_CARD_AWAKENING_EX instance)
        {
            // Writes field 1 whether or not has_Guid is set, so a new instance encodes as the two
            // bytes 0x08 0x00.
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);

        }

        public static byte[] SerializeToBytes(CG_CARD_AWAKENING_EX instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CARD_AWAKENING_EX instance)
        {
            // The body is encoded in memory first because its length must be known before the
            // varint prefix can be written.
            byte[] buffer = CG_CARD_AWAKENING_EX.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
