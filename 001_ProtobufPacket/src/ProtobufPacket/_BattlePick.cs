/*
 * Handles a five-field protobuf message: one long and four int values, all varints with field
 * numbers 1 through 5. The Deserialize overloads build or reuse an instance and decode it from a
 * whole stream, a byte array, a length-prefixed region or a caller-sized region. Every reader
 * dispatches on one tag byte per field and stores values through setters that also switch on the
 * has_ flags. Unlike a writer that emits every field, Serialize here writes only the fields whose
 * has_ flag is set, so the flags decide what goes on the wire. The length-delimited writer wraps
 * that output with a varint byte count.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
    public class _BattlePick
    {

        /// <summary>
        /// Each field is paired with a presence flag. The flags matter here because Serialize uses
        /// them to decide which fields to send.
        /// </summary>
        private bool m_isHave_pickTime;
        private long m_pickTime;
        private bool m_isHave_pickRound;
        private int m_pickRound;
        private bool m_isHave_pickSide;
        private int m_pickSide;
        private bool m_isHave_pickStep;
        private int m_pickStep;
        private bool m_isHave_pickNumCur;
        private int m_pickNumCur;

        public _BattlePick()
        {

        }
        /// <summary>
        /// A new instance starts with every flag false, so after decoding, only the fields that
        /// actually arrived will be written back out by Serialize.
        /// </summary>
        public static _BattlePick Deserialize(Stream stream)
        {
            _BattlePick instance = new _BattlePick();
            Deserialize(stream, instance);
            return instance;
        }

        public static _BattlePick DeserializeLengthDelimited(Stream stream)
        {
            _BattlePick instance = new _BattlePick();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _BattlePick DeserializeLength(Stream stream, int length)
        {
            _BattlePick instance = new _BattlePick();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is one message with no length prefix, wrapped in a MemoryStream for the
        /// stream reader.
        /// </summary>
        public static _BattlePick Deserialize(byte[] buffer)
        {
            _BattlePick instance = new _BattlePick();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: existing flags and values survive for fields that the
        /// buffer lacks.
        /// </summary>
        public static _BattlePick Deserialize(byte[] buffer, _BattlePick instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, which is the only normal exit, and returns the instance
        /// even if no field was found.
        /// </summary>
        public static _BattlePick Deserialize(Stream stream, _BattlePick instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                // The tag bytes 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0, because
                // tag = field * 8 + 0. The last occurrence of a repeated field wins.
                switch (num)
                {
                    case 8:
                        // The 64-bit varint is reinterpreted as signed, so a negative pickTime
                        // written as its two's complement bits reads back unchanged.
                        instance.pickTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Truncating to int recovers negatives that Serialize sign-extended. For
                        // example, -2 travels as 0xFFFFFFFFFFFFFFFE and casts back to -2.
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickSide = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.pickNumCur = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // An unmatched byte starts a key that ReadKey completes, and unknown fields are
                // skipped according to their wire type.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is invalid in protobuf and leads to the exception below the loop.
                if (field == 0u)
                {
                    break;
                }
                ProtocolParser.SkipKey(stream, key);
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }

        public static _BattlePick DeserializeLengthDelimited(Stream stream, _BattlePick instance)
        {
            // The varint prefix becomes an absolute end offset relative to Position. For example,
            // with the body at 40 and a prefix of 12, reading stops at 52.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (stream.Position < num)
            {
                // Running out of data before the end offset means the prefix promised more bytes
                // than exist.
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.pickTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickSide = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.pickNumCur = (int)ProtocolParser.ReadUInt64(stream);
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
            // A value straddling the end offset pushes Position past it, and that is treated as an
            // error.
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static _BattlePick DeserializeLength(Stream stream, int length, _BattlePick instance)
        {
            // Same bounded loop, but the length comes from the caller and no prefix is read from
            // the stream.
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
                    case 8:
                        instance.pickTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickSide = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.pickNumCur = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Only fields whose has_ flag is set are written, in field order. An untouched instance
        /// therefore produces zero bytes, while one with only pickRound = 3 produces 16,3. A field
        /// set explicitly to 0 is still written, as two bytes.
        /// </summary>
        public static void Serialize(Stream stream, _BattlePick instance)
        {
            if (instance.has_pickTime)
            {
                stream.WriteByte(8);
                // Casting long to ulong keeps the bit pattern, so a negative pickTime is sent as a
                // ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickTime);
            }
            if (instance.has_pickRound)
            {
                stream.WriteByte(16);
                // A negative int is sign-extended to 64 bits before varint encoding, which takes
                // ten bytes, and the reader's int cast restores it.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickRound);
            }
            if (instance.has_pickSide)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickSide);
            }
            if (instance.has_pickStep)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickStep);
            }
            if (instance.has_pickNumCur)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.pickNumCur);
            }
        }

        /// <summary>
        /// Returns exactly the bytes that Serialize writes, with no length prefix. An instance with
        /// no flags set yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_BattlePick instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body length must be known before it is written, so the body is built in a separate
        /// array. An empty body becomes the single prefix byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _BattlePick instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_pickTime
        {
            get
            {
                return m_isHave_pickTime;
            }
        }
        /// <summary>
        /// The setter marks presence for any value, so assigning 0 still causes the field to be
        /// serialized.
        /// </summary>
        public long pickTime
        {
            get
            {
                return m_pickTime;
            }
            set
            {
                m_pickTime = value;
                m_isHave_pickTime = true;
            }
        }
        public bool has_pickRound
        {
            get
            {
                return m_isHave_pickRound;
            }
        }
        public int pickRound
        {
            get
            {
                return m_pickRound;
            }
            set
            {
                m_pickRound = value;
                m_isHave_pickRound = true;
            }
        }
        public bool has_pickSide
        {
            get
            {
                return m_isHave_pickSide;
            }
        }
        public int pickSide
        {
            get
            {
                return m_pickSide;
            }
            set
            {
                m_pickSide = value;
                m_isHave_pickSide = true;
            }
        }
        public bool has_pickStep
        {
            get
            {
                return m_isHave_pickStep;
            }
        }
        public int pickStep
        {
            get
            {
                return m_pickStep;
            }
            set
            {
                m_pickStep = value;
                m_isHave_pickStep = true;
            }
        }
        public bool has_pickNumCur
        {
            get
            {
                return m_isHave_pickNumCur;
            }
        }
        public int pickNumCur
        {
            get
            {
                return m_pickNumCur;
            }
            set
            {
                m_pickNumCur = value;
                m_isHave_pickNumCur = true;
            }
        }
    }
}
