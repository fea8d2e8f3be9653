/*
 * Reads and writes a protocol-buffers message with three varint integer fields (1, 2 and 4) and a
 * nested message of the same type in field 3, so instances can form a chain through nextBubble.
 * Each integer has a presence flag that its setter raises, and Serialize writes only flagged
 * integers. The nested message is written whenever it is non-null. The three parsing loops differ
 * only in where they stop: at end of stream, after a varint length prefix read first, or after a
 * length the caller gives. The remaining overloads create or wrap an instance and delegate to
 * those loops.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [Serializable]
    public class BubbleAction
    {
        /// <summary>
        /// Each value field is paired with a presence flag. Only the property setters raise the
        /// flags and nothing here clears them, so a field stays present once set, even when it is
        /// set to 0.
        /// </summary>
        private bool m_isHave_roleId;
        private int m_roleId;
        private bool m_isHave_type;
        private int m_type;
        private bool m_isHave_nextBubble;
        /// <summary>
        /// Holds the next link of the chain. Serialize decides whether to write it by checking for
        /// null, not by reading m_isHave_nextBubble.
        /// </summary>
        private BubbleAction m_nextBubble;
        private bool m_isHave_userObjId;
        private int m_userObjId = 0; // (default: 0)

        public BubbleAction()
        {
        }

        /// <summary>
        /// Reads fields from the current position until the stream ends, so the stream must hold
        /// only this message. Use DeserializeLengthDelimited when other data follows.
        /// </summary>
        public static BubbleAction Deserialize(Stream stream)
        {
            BubbleAction instance = new BubbleAction();
            Deserialize(stream, instance);
            return instance;
        }

        public static BubbleAction DeserializeLengthDelimited(Stream stream)
        {
            BubbleAction instance = new BubbleAction();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BubbleAction DeserializeLength(Stream stream, int length)
        {
            BubbleAction instance = new BubbleAction();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole buffer is parsed as a single message.
        /// </summary>
        public static BubbleAction Deserialize(byte[] buffer)
        {
            BubbleAction instance = new BubbleAction();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their current
        /// values, and fields present overwrite them.
        /// </summary>
        public static BubbleAction Deserialize(byte[] buffer, BubbleAction instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        public static BubbleAction Deserialize(Stream stream, BubbleAction instance)
        {
            // Each pass reads one key byte. Single-byte keys of the known fields are matched
            // directly, and every other key goes to the generic path in default.
            while (true)
            {
                int n = stream.ReadByte();
                // End of stream is the normal end of an unframed message here, not an error.
                if (n == -1)
                {
                    break;
                }

                switch (n)
                {
                    // Tag 8 is field 1 with wire type 0 (varint). Reading 64 bits and casting to
                    // int undoes the sign extension used when writing. For example, -1 is written
                    // as ulong 0xFFFFFFFFFFFFFFFF in ten bytes and truncates back to -1.
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    // 0x10 is field 2, varint.
                    case 0x10:
                        instance.type = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    // 0x1a is field 3 with wire type 2 (length-delimited). A second occurrence is
                    // merged into the existing nextBubble rather than replacing it.
                    case 0x1a:
                        if (instance.nextBubble == null)
                        {
                            // Each nesting level recurses once, so stack depth grows with the
                            // length of the nextBubble chain in the input.
                            instance.nextBubble = BubbleAction.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BubbleAction.DeserializeLengthDelimited(stream, instance.nextBubble);
                        }

                        break;

                    // 0x20 is field 4, varint.
                    case 0x20:
                        instance.userObjId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        // This path handles multi-byte keys, unknown fields, and known field
                        // numbers that arrive with an unexpected wire type. ReadKey decodes the
                        // full key starting from the byte already consumed, and SkipKey discards
                        // its value according to the wire type, so parsing can continue.
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protocol buffers, so it means the
                        // stream is corrupt or misaligned rather than carrying an unknown field.
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then parses only until the position reaches the start plus
        /// that count, leaving the following bytes for the caller. The stream must support
        /// Position. For example, prefix 04 followed by 08 05 10 02 sets roleId 5 and type 2, then
        /// stops.
        /// </summary>
        public static BubbleAction DeserializeLengthDelimited(Stream stream, BubbleAction instance)
        {
            long limit = (long) ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The position can pass the limit only when a value runs across the declared end.
                // That case is reported as an error instead of quietly taking bytes that belong to
                // the next field.
                if (stream.Position >= limit)
                {
                    if (stream.Position != limit)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }

                    break;
                }

                int n = stream.ReadByte();
                // Unlike the unbounded loop, running out of data before the limit means the
                // message was truncated.
                if (n == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (n)
                {
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x10:
                        instance.type = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x1a:
                        if (instance.nextBubble == null)
                        {
                            instance.nextBubble = BubbleAction.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BubbleAction.DeserializeLengthDelimited(stream, instance.nextBubble);
                        }

                        break;

                    case 0x20:
                        instance.userObjId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length. A
        /// length of 0 returns the instance unchanged. A negative length puts the limit behind the
        /// position, so the first check throws InvalidOperationException.
        /// </summary>
        public static BubbleAction DeserializeLength(Stream stream, int length, BubbleAction instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position != limit)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }

                    break;
                }

                int n = stream.ReadByte();
                if (n == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (n)
                {
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x10:
                        instance.type = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    case 0x1a:
                        if (instance.nextBubble == null)
                        {
                            instance.nextBubble = BubbleAction.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BubbleAction.DeserializeLengthDelimited(stream, instance.nextBubble);
                        }

                        break;

                    case 0x20:
                        instance.userObjId = (int) ProtocolParser.ReadUInt64(stream);
                        break;

                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte) n, stream);
                        uint field = key.Field;
                        if (field == 0)
                        {
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each as a one-byte tag followed by its
        /// value. With roleId 300 and type 2 set, the output is 08 AC 02 10 02, where 300 becomes
        /// the varint AC 02. Omitted integers read back as 0 with their has_ flag false.
        /// </summary>
        public static void Serialize(Stream stream, BubbleAction instance)
        {
            if (instance.has_roleId)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so negative values always take
                // the maximum of ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.roleId);
            }

            if (instance.has_type)
            {
                stream.WriteByte(0x10);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
            }

            if (instance.nextBubble != null)
            {
                stream.WriteByte(0x1a);
                // The nested message is written to a temporary stream first, because its length
                // prefix has to come before its bytes.
                using (MemoryStream ms = new MemoryStream())
                {
                    BubbleAction.Serialize(ms, instance.nextBubble);
                    uint length = (uint) ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the underlying array, which can be longer than the data
                    // written, so the copy is bounded by ms.Length.
                    stream.Write(ms.GetBuffer(), 0, (int) length);
                }
            }

            if (instance.has_userObjId)
            {
                stream.WriteByte(0x20);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.userObjId);
            }
        }

        public static byte[] SerializeToBytes(BubbleAction instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BubbleAction.Serialize(stream, instance);
                // ToArray copies exactly the bytes written, unlike GetBuffer.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that DeserializeLengthDelimited consumes: a varint byte count, then
        /// the message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, BubbleAction instance)
        {
            byte[] buffer = BubbleAction.SerializeToBytes(instance);
            uint length = (uint) buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Becomes true once roleId is assigned, whether by a caller or by a deserializer.
        /// Serialize uses it to decide whether to write field 1.
        /// </summary>
        public bool has_roleId
        {
            get
            {
                return this.m_isHave_roleId;
            }
        }

        public int roleId
        {
            get
            {
                return this.m_roleId;
            }
            set
            {
                this.m_roleId = value;
                this.m_isHave_roleId = true;
            }
        }

        public bool has_type
        {
            get
            {
                return this.m_isHave_type;
            }
        }

        public int type
        {
            get
            {
                return this.m_type;
            }
            set
            {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }

        /// <summary>
        /// Serialize does not read this flag. Assigning null to nextBubble raises the flag, but
        /// nothing is written for it.
        /// </summary>
        public bool has_nextBubble
        {
            get
            {
                return this.m_isHave_nextBubble;
            }
        }

        public BubbleAction nextBubble
        {
            get
            {
                return this.m_nextBubble;
            }
            set
            {
                this.m_nextBubble = value;
                this.m_isHave_nextBubble = true;
            }
        }

        public bool has_userObjId
        {
            get
            {
                return this.m_isHave_userObjId;
            }
        }

        public int userObjId
        {
            get
            {
                return this.m_userObjId;
            }
            set
            {
                this.m_userObjId = value;
                this.m_isHave_userObjId = true;
            }
        }
    }
}
