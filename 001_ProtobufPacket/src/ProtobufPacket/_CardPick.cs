/*
 * Encodes and decodes a protobuf message with a nested _CARD message in field 1 and an int Speed
 * in field 2. The readers and writers follow the same pattern as the flat messages: each
 * Deserialize overload ends in a tag-byte loop, and each writer can add a varint length prefix.
 * The nested value is read with _CARD's own length-delimited reader, which stops at that body's
 * end and lets the outer loop continue. On the writing side, Card is included when it is non-null,
 * but Speed is included only when its has_ flag is set.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
    public class _CardPick
    {

        /// <summary>
        /// Card and Speed each have a presence flag set only by their setters. Serialize checks
        /// Card for null instead of using has_Card.
        /// </summary>
        private bool m_isHave_Card;
        private _CARD m_Card;
        private bool m_isHave_Speed;
        private int m_Speed;

        public _CardPick()
        {

        }
        /// <summary>
        /// A fresh instance starts with Card null and Speed 0, with both flags false.
        /// </summary>
        public static _CardPick Deserialize(Stream stream)
        {
            _CardPick instance = new _CardPick();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CardPick DeserializeLengthDelimited(Stream stream)
        {
            _CardPick instance = new _CardPick();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CardPick DeserializeLength(Stream stream, int length)
        {
            _CardPick instance = new _CardPick();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is decoded as one unprefixed message.
        /// </summary>
        public static _CardPick Deserialize(byte[] buffer)
        {
            _CardPick instance = new _CardPick();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so an existing Card object is merged into instead of
        /// replaced.
        /// </summary>
        public static _CardPick Deserialize(byte[] buffer, _CardPick instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// End of stream is the normal end of the message, and an empty stream returns the instance
        /// unchanged.
        /// </summary>
        public static _CardPick Deserialize(Stream stream, _CardPick instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                // Tag 10 is field 1 with wire type 2 (length-delimited), and tag 16 is field 2 as
                // a varint.
                switch (num)
                {
                    case 10:
                        // With no Card yet, a new one is decoded and assigned. Otherwise the
                        // incoming bytes merge into the existing object, so its fields that are
                        // absent from this occurrence keep their values.
                        if (instance.Card == null)
                        {
                            instance.Card = _CARD.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _CARD.DeserializeLengthDelimited(stream, instance.Card);
                        }
                        continue;
                    case 16:
                        // Truncating to int restores negatives that were written as sign-extended
                        // ten-byte varints.
                        instance.Speed = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Other tags are completed by ReadKey and skipped by wire type, so unknown fields
                // do not stop the parse.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // A zero field number is invalid protobuf and ends in the exception after the
                // loop.
                if (field == 0u)
                {
                    break;
                }
                ProtocolParser.SkipKey(stream, key);
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }

        public static _CardPick DeserializeLengthDelimited(Stream stream, _CardPick instance)
        {
            // The varint prefix plus Position gives the end offset. For example, a body at 8 with
            // a prefix of 20 is read until 28.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Running out of data before the end offset means the message is truncated.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        if (instance.Card == null)
                        {
                            instance.Card = _CARD.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _CARD.DeserializeLengthDelimited(stream, instance.Card);
                        }
                        continue;
                    case 16:
                        instance.Speed = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // A nested or varint value that overruns the end offset leaves Position past it, and
            // this raises an error.
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static _CardPick DeserializeLength(Stream stream, int length, _CardPick instance)
        {
            // The length comes from the caller instead of a prefix, and the loop is otherwise
            // identical.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        if (instance.Card == null)
                        {
                            instance.Card = _CARD.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _CARD.DeserializeLengthDelimited(stream, instance.Card);
                        }
                        continue;
                    case 16:
                        instance.Speed = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// A null Card is left out even if has_Card is true, because the setter marks presence for
        /// null as well.
        /// </summary>
        public static void Serialize(Stream stream, _CardPick instance)
        {
            if (instance.Card != null)
            {
                stream.WriteByte(10);
                // The nested body is built in a temporary stream so that its byte count can be
                // written first.
                using (var ms = new MemoryStream())
                {
                    _CARD.Serialize(ms, instance.Card);
                    uint num = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    // GetBuffer can return more bytes than were written, so only the first num
                    // bytes are copied. For example, a five-byte _CARD body goes out as 10, 5 and
                    // then those five bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)num);
                }
            }
            // Speed is written only when it was assigned, including an assigned 0.
            if (instance.has_Speed)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Speed);
            }
        }

        public static byte[] SerializeToBytes(_CardPick instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the serialized body with its length as a varint. An instance with Card null and
        /// no Speed writes just the single byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _CardPick instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_Card
        {
            get
            {
                return m_isHave_Card;
            }
        }
        public _CARD Card
        {
            get
            {
                return m_Card;
            }
            // Any assignment, including null, sets has_Card, so has_Card alone does not show that
            // a Card exists.
            set
            {
                m_Card = value;
                m_isHave_Card = true;
            }
        }
        public bool has_Speed
        {
            get
            {
                return m_isHave_Speed;
            }
        }
        public int Speed
        {
            get
            {
                return m_Speed;
            }
            set
            {
                m_Speed = value;
                m_isHave_Speed = true;
            }
        }
    }
}
