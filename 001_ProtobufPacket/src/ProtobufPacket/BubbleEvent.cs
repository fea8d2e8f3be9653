/*
 * Wraps a repeated field 1 whose entries are length-delimited BubbleAction messages, collected
 * into the bubbles list in stream order. Parsing follows the same three stopping rules as
 * BubbleAction, and each entry is handed to BubbleAction.DeserializeLengthDelimited. Serialize
 * writes one tag, length and body per list element.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [Serializable]
    public class BubbleEvent
    {
        private bool m_isHave_bubbles;
        private List<BubbleAction> m_bubbles;

        /// <summary>
        /// The list is assigned through the field, not the property, so a new instance has an empty
        /// list while has_bubbles is false.
        /// </summary>
        public BubbleEvent()
        {
            this.m_bubbles = new List<BubbleAction>();
        }

        public static BubbleEvent Deserialize(Stream stream)
        {
            BubbleEvent instance = new BubbleEvent();
            Deserialize(stream, instance);
            return instance;
        }

        public static BubbleEvent DeserializeLengthDelimited(Stream stream)
        {
            BubbleEvent instance = new BubbleEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BubbleEvent DeserializeLength(Stream stream, int length)
        {
            BubbleEvent instance = new BubbleEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BubbleEvent Deserialize(byte[] buffer)
        {
            BubbleEvent instance = new BubbleEvent();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Entries in the buffer are appended to the list the instance already holds, so reusing an
        /// instance accumulates bubbles instead of replacing them.
        /// </summary>
        public static BubbleEvent Deserialize(byte[] buffer, BubbleEvent instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        public static BubbleEvent Deserialize(Stream stream, BubbleEvent instance)
        {
            // Recreates the list if a caller set it to null. Because this goes through the setter,
            // it also raises has_bubbles.
            if (instance.bubbles == null)
            {
                instance.bubbles = new List<BubbleAction>();
            }

            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1)
                {
                    break;
                }

                // Tag 10 is field 1 with wire type 2. Each occurrence adds one element, so three
                // such entries in the stream give a list of three in the same order.
                if (n == 10)
                {
                    instance.bubbles.Add(BubbleAction.DeserializeLengthDelimited(stream));
                }
                else
                {
                    // Any other key, including field 1 with a different wire type, is decoded and
                    // skipped. Field number 0 is rejected as corrupt data.
                    Key key = ProtocolParser.ReadKey((byte) n, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }

                    ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        public static BubbleEvent DeserializeLengthDelimited(Stream stream, BubbleEvent instance)
        {
            if (instance.bubbles == null)
            {
                instance.bubbles = new List<BubbleAction>();
            }

            // The outer limit bounds the whole event, and each nested BubbleAction reads its own
            // prefix inside it. If an entry declares a length past the outer end and the stream
            // still holds those bytes, the overshoot check below throws after the entry returns.
            long limit = (long) ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                    // Data that ends before the limit means the event was truncated.
                    throw new EndOfStreamException();
                }

                if (n == 10)
                {
                    instance.bubbles.Add(BubbleAction.DeserializeLengthDelimited(stream));
                }
                else
                {
                    Key key = ProtocolParser.ReadKey((byte) n, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }

                    ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of a prefix. A length of 0 leaves the
        /// instance unchanged, and a negative length throws InvalidOperationException on the first
        /// check.
        /// </summary>
        public static BubbleEvent DeserializeLength(Stream stream, int length, BubbleEvent instance)
        {
            if (instance.bubbles == null)
            {
                instance.bubbles = new List<BubbleAction>();
            }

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

                if (n == 10)
                {
                    instance.bubbles.Add(BubbleAction.DeserializeLengthDelimited(stream));
                }
                else
                {
                    Key key = ProtocolParser.ReadKey((byte) n, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }

                    ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// A null list and an empty list both write nothing, and both read back as an empty list.
        /// Every element must be non-null, because BubbleAction.Serialize reads its fields.
        /// has_bubbles is not consulted here.
        /// </summary>
        public static void Serialize(Stream stream, BubbleEvent instance)
        {
            if (instance.bubbles != null)
            {
                using (List<BubbleAction>.Enumerator enumerator = instance.bubbles.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        BubbleAction current = enumerator.Current;
                        // For example, an element with only roleId 5 becomes 0A 02 08 05: the tag,
                        // a length of 2, then the nested body.
                        stream.WriteByte(10);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            BubbleAction.Serialize(ms, current);
                            uint length = (uint) ms.Length;
                            ProtocolParser.WriteUInt32(stream, length);
                            // The copy is bounded by the length, because GetBuffer may return a
                            // larger array than the data written.
                            stream.Write(ms.GetBuffer(), 0, (int) length);
                        }
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(BubbleEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BubbleEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the event with its byte count, so several events can sit back to back and be
        /// read with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, BubbleEvent instance)
        {
            byte[] buffer = BubbleEvent.SerializeToBytes(instance);
            uint length = (uint) buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_bubbles
        {
            get
            {
                return this.m_isHave_bubbles;
            }
        }

        /// <summary>
        /// The getter returns the live list. Adding to it changes what Serialize writes but does
        /// not raise has_bubbles.
        /// </summary>
        public List<BubbleAction> bubbles
        {
            get
            {
                return this.m_bubbles;
            }
            set
            {
                this.m_bubbles = value;
                this.m_isHave_bubbles = true;
            }
        }
    }
}
