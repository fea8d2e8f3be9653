/*
 * Encodes and decodes five protocol buffer message classes using the SilentOrbit ProtocolParser
 * helpers. Three classes carry one or two integer fields, one wraps a nested _ArenaData message,
 * and one has no fields at all. Each class has the same shape: properties whose setters raise a
 * has_ flag, and static Deserialize overloads that all funnel into one of three parsing loops.
 * Those loops read to end of stream, read a length prefix and stop there, or stop after a
 * caller-given length. Serialize writes key bytes and varints, and SerializeToBytes and
 * SerializeLengthDelimited are built on it. Parsing writes into a passed-in instance, so reusing
 * one merges fields instead of resetting them.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message with two optional integer fields, numbered 1 and 2 on the wire; either, both or
    /// neither may be present.
    /// </summary>
    [Serializable]
    public class CG_ASYNC_PVP_BUY_BUFF
    {

        /// <summary>
        /// Presence flag for field 1; only the property setter raises it and nothing in this class
        /// lowers it, so once set the field stays marked for serialization.
        /// </summary>
        bool m_isHave_buffPVPTableId = false;
        public bool has_buffPVPTableId { get { return m_isHave_buffPVPTableId; } }
        int m_buffPVPTableId = default(int);
        /// <summary>
        /// Field 1 value; reading it when has_buffPVPTableId is false returns 0, which callers
        /// cannot tell apart from an explicit 0 without checking the flag.
        /// </summary>
        public int buffPVPTableId
        {
            get { return m_buffPVPTableId; }
            // Assigning any value, including 0, raises the flag, so an explicit 0 is still written
            // by Serialize as the two bytes 08 00.
            set { m_buffPVPTableId = value; m_isHave_buffPVPTableId = true; }
        }

        /// <summary>
        /// Presence flag for field 2, raised the same way by the costType setter.
        /// </summary>
        bool m_isHave_costType = false;
        public bool has_costType { get { return m_isHave_costType; } }
        int m_costType = default(int);
        public int costType
        {
            get { return m_costType; }
            set { m_costType = value; m_isHave_costType = true; }
        }
        #region Members
        /// <summary>
        /// A fresh instance has both flags false, so Serialize writes nothing for it and
        /// SerializeToBytes returns an empty array.
        /// </summary>
        public CG_ASYNC_PVP_BUY_BUFF()
        {
        }
        #endregion

        /// <summary>
        /// Parses until the stream reports end, so this is only suitable when the stream holds
        /// exactly one message; framed messages need DeserializeLengthDelimited or
        /// DeserializeLength.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_ASYNC_PVP_BUY_BUFF();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body and consumes exactly that many
        /// bytes, leaving the stream positioned at whatever follows.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF DeserializeLengthDelimited(Stream stream)
        {
            CG_ASYNC_PVP_BUY_BUFF instance = new CG_ASYNC_PVP_BUY_BUFF();
            CG_ASYNC_PVP_BUY_BUFF.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, but the caller supplies the body length instead of it
        /// being read from the stream.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF DeserializeLength(Stream stream, int length)
        {
            CG_ASYNC_PVP_BUY_BUFF instance = new CG_ASYNC_PVP_BUY_BUFF();
            CG_ASYNC_PVP_BUY_BUFF.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so the buffer must contain one unframed
        /// message and nothing else; the stream is disposed before returning.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF Deserialize(byte[] buffer)
        {
            CG_ASYNC_PVP_BUY_BUFF instance = new CG_ASYNC_PVP_BUY_BUFF();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: fields absent from the buffer keep their
        /// current values and flags.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF Deserialize(byte[] buffer, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unframed parse loop; reaching end of stream between fields is the normal way out,
        /// and an empty stream returns the instance unchanged.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF Deserialize(Stream stream, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            while (true)
            {
                // Keys are matched as a single byte first; protobuf keys are (field number << 3) |
                // wire type, so field numbers below 16 fit in one byte.
                int keyByte = stream.ReadByte();
                // ReadByte returns -1 at end of stream, which here ends the message instead of
                // being an error.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                    // Key 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
                    case 8:

                        // The varint is read as 64 bits and truncated to int, so a negative value
                        // written as a ten-byte varint comes back intact, for example -1 is read
                        // as 0xFFFFFFFFFFFFFFFF and truncates to -1. If the key repeats, the last
                        // value wins.
                        instance.buffPVPTableId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 with wire type 0: (2 << 3) | 0.
                    case 16:

                        instance.costType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte is treated as the start of a key for an unknown field or wire
                    // type; ReadKey takes this first byte and reads any further varint bytes of
                    // the key.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A field number of 0 is never valid in protobuf, so it signals misaligned
                        // or corrupt input instead of an unknown field.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped according to their wire type, so data
                        // carrying extra fields still parses.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ASYNC_PVP_BUY_BUFF DeserializeLengthDelimited(Stream stream, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            // The prefix is read as a varint; widening to long lets it be added to Position
            // without int overflow.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit; //Make limit the final position in the stream
            while (true)
            {
                // The loop stops only when the position lands exactly on the limit; a position
                // beyond it means the last field ran past the frame, for example a varint that
                // started inside the frame but ended outside it.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Within a frame, running out of bytes before the limit is an error, unlike the
                // unframed loop, where end of stream ends the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.buffPVPTableId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.costType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, with the end position computed from the
        /// caller's length; a length of 0 returns immediately without reading.
        /// </summary>
        public static CG_ASYNC_PVP_BUY_BUFF DeserializeLength(Stream stream, int length, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            // Needs a stream that reports Position, since the limit is an absolute position.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.buffPVPTableId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:

                        instance.costType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes only flagged fields, in field-number order; for example buffPVPTableId 300 and
        /// costType 1 produce 08 AC 02 10 01, since 300 encodes as the varint AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            if (instance.has_buffPVPTableId)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends negative values, so any negative number costs
                // ten varint bytes on the wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.buffPVPTableId);
            }

            if (instance.has_costType)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.costType);
            }
        }

        /// <summary>
        /// Serializes into a temporary MemoryStream and copies out exactly the written bytes with
        /// ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ASYNC_PVP_BUY_BUFF instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first so its length is known, then writes that length as a varint ahead
        /// of it; the five-byte body above becomes 05 08 AC 02 10 01, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASYNC_PVP_BUY_BUFF instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with a single optional integer field, number 1.
    /// </summary>
    [Serializable]
    public class CG_ASYNC_PVP_ENTER_BATTLE
    {

        /// <summary>
        /// Presence flag for index, raised by the setter even when the value assigned is 0.
        /// </summary>
        bool m_isHave_index = false;
        public bool has_index { get { return m_isHave_index; } }
        int m_index = default(int);
        public int index
        {
            get { return m_index; }
            set { m_index = value; m_isHave_index = true; }
        }
        #region Members
        public CG_ASYNC_PVP_ENTER_BATTLE()
        {
        }
        #endregion

        /// <summary>
        /// Unframed parse that consumes the stream to its end.
        /// </summary>
        public static CG_ASYNC_PVP_ENTER_BATTLE Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_ASYNC_PVP_ENTER_BATTLE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_ENTER_BATTLE DeserializeLengthDelimited(Stream stream)
        {
            CG_ASYNC_PVP_ENTER_BATTLE instance = new CG_ASYNC_PVP_ENTER_BATTLE();
            CG_ASYNC_PVP_ENTER_BATTLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_ENTER_BATTLE DeserializeLength(Stream stream, int length)
        {
            CG_ASYNC_PVP_ENTER_BATTLE instance = new CG_ASYNC_PVP_ENTER_BATTLE();
            CG_ASYNC_PVP_ENTER_BATTLE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_ENTER_BATTLE Deserialize(byte[] buffer)
        {
            CG_ASYNC_PVP_ENTER_BATTLE instance = new CG_ASYNC_PVP_ENTER_BATTLE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_ENTER_BATTLE Deserialize(byte[] buffer, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unframed loop; key 8 sets index and every other key is skipped after rejecting field
        /// number 0.
        /// </summary>
        public static CG_ASYNC_PVP_ENTER_BATTLE Deserialize(Stream stream, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                    case 8:

                        // Truncating the 64-bit varint to int restores negative values written by
                        // Serialize; a repeated key overwrites the previous index.
                        instance.index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads the varint length prefix, then parses fields until the position equals that end;
        /// going past it throws.
        /// </summary>
        public static CG_ASYNC_PVP_ENTER_BATTLE DeserializeLengthDelimited(Stream stream, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit; //Make limit the final position in the stream
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded parse with a caller-given length; end of stream before the limit throws
        /// EndOfStreamException.
        /// </summary>
        public static CG_ASYNC_PVP_ENTER_BATTLE DeserializeLength(Stream stream, int length, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.index = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// With index 5 set this writes 08 05; with the flag unset it writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            if (instance.has_index)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
            }
        }

        public static byte[] SerializeToBytes(CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For index 5 the output is 02 08 05: a length of 2 followed by the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASYNC_PVP_ENTER_BATTLE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with one optional integer field, id, number 1; its wire handling matches
    /// CG_ASYNC_PVP_ENTER_BATTLE byte for byte.
    /// </summary>
    [Serializable]
    public class CG_ASYNC_PVP_GET_AWARD_BOX
    {

        /// <summary>
        /// Presence flag for id; serialization depends on it, not on whether id is non-zero.
        /// </summary>
        bool m_isHave_id = false;
        public bool has_id { get { return m_isHave_id; } }
        int m_id = default(int);
        public int id
        {
            get { return m_id; }
            set { m_id = value; m_isHave_id = true; }
        }
        #region Members
        public CG_ASYNC_PVP_GET_AWARD_BOX()
        {
        }
        #endregion

        public static CG_ASYNC_PVP_GET_AWARD_BOX Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_ASYNC_PVP_GET_AWARD_BOX();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_GET_AWARD_BOX DeserializeLengthDelimited(Stream stream)
        {
            CG_ASYNC_PVP_GET_AWARD_BOX instance = new CG_ASYNC_PVP_GET_AWARD_BOX();
            CG_ASYNC_PVP_GET_AWARD_BOX.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_GET_AWARD_BOX DeserializeLength(Stream stream, int length)
        {
            CG_ASYNC_PVP_GET_AWARD_BOX instance = new CG_ASYNC_PVP_GET_AWARD_BOX();
            CG_ASYNC_PVP_GET_AWARD_BOX.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_GET_AWARD_BOX Deserialize(byte[] buffer)
        {
            CG_ASYNC_PVP_GET_AWARD_BOX instance = new CG_ASYNC_PVP_GET_AWARD_BOX();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_GET_AWARD_BOX Deserialize(byte[] buffer, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unframed loop that ends at end of stream; key 8 fills id and unknown keys are skipped.
        /// </summary>
        public static CG_ASYNC_PVP_GET_AWARD_BOX Deserialize(Stream stream, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                    case 8:

                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Framed loop: the leading varint gives the body size and parsing must finish exactly at
        /// that position.
        /// </summary>
        public static CG_ASYNC_PVP_GET_AWARD_BOX DeserializeLengthDelimited(Stream stream, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit; //Make limit the final position in the stream
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded loop for a caller-known body size; overshooting the limit throws
        /// InvalidOperationException.
        /// </summary>
        public static CG_ASYNC_PVP_GET_AWARD_BOX DeserializeLength(Stream stream, int length, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 8:

                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes key 8 and the id varint only when the flag is set, so an unset id yields an empty
        /// body.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            if (instance.has_id)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
        }

        public static byte[] SerializeToBytes(CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A message with no id serializes to the single byte 00, a zero length with no body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASYNC_PVP_GET_AWARD_BOX instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message wrapping one nested _ArenaData message as field 1; Serialize treats it as required.
    /// </summary>
    [Serializable]
    public class GC_ARENA_SYNC
    {
        /// <summary>
        /// Presence flag for ArenaData; Serialize checks the reference for null, not this flag.
        /// </summary>
        bool m_isHave_ArenaData = false;
        public bool has_ArenaData { get { return m_isHave_ArenaData; } }
        _ArenaData m_ArenaData = default(_ArenaData);
        public _ArenaData ArenaData
        {
            get { return m_ArenaData; }
            // The setter raises the flag even when null is assigned.
            set { m_ArenaData = value; m_isHave_ArenaData = true; }
        }
        #region Members
        public GC_ARENA_SYNC()
        {
        }
        #endregion

        public static GC_ARENA_SYNC Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_ARENA_SYNC();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_ARENA_SYNC DeserializeLengthDelimited(Stream stream)
        {
            GC_ARENA_SYNC instance = new GC_ARENA_SYNC();
            GC_ARENA_SYNC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_ARENA_SYNC DeserializeLength(Stream stream, int length)
        {
            GC_ARENA_SYNC instance = new GC_ARENA_SYNC();
            GC_ARENA_SYNC.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_ARENA_SYNC Deserialize(byte[] buffer)
        {
            GC_ARENA_SYNC instance = new GC_ARENA_SYNC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_ARENA_SYNC Deserialize(byte[] buffer, GC_ARENA_SYNC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unframed loop; each occurrence of key 10 hands the stream to _ArenaData, which reads its
        /// own length prefix and stops at its own limit before this loop continues.
        /// </summary>
        public static GC_ARENA_SYNC Deserialize(Stream stream, GC_ARENA_SYNC instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                    // Key 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
                    case 10:
                        // The first occurrence creates the nested object; later occurrences, or a
                        // pre-filled instance passed in, merge into the existing object instead of
                        // replacing it.
                        if (instance.ArenaData == null)
                            instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Framed version; the nested message's bytes count toward this frame, so a nested length
        /// reaching past the outer limit makes this check throw.
        /// </summary>
        public static GC_ARENA_SYNC DeserializeLengthDelimited(Stream stream, GC_ARENA_SYNC instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit; //Make limit the final position in the stream
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 10:
                        if (instance.ArenaData == null)
                            instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded version with the outer length supplied by the caller; nested handling is
        /// identical.
        /// </summary>
        public static GC_ARENA_SYNC DeserializeLength(Stream stream, int length, GC_ARENA_SYNC instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    case 10:
                        if (instance.ArenaData == null)
                            instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Unlike the integer messages, the nested field is not optional here: a null ArenaData
        /// throws before any byte is written.
        /// </summary>
        public static void Serialize(Stream stream, GC_ARENA_SYNC instance)
        {
            if (instance.ArenaData == null)
                throw new ArgumentNullException("ArenaData", "Required by proto specification.");
            // The key goes out before the body, but the body length must precede the body, so the
            // nested message is first serialized into a scratch stream.
            stream.WriteByte(10);
            using (var ms = new MemoryStream())
            {
                _ArenaData.Serialize(ms, instance.ArenaData);
                // Length of the nested body, written as a varint prefix that
                // _ArenaData.DeserializeLengthDelimited reads back.
                uint objSize = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, objSize);
                // GetBuffer exposes the scratch stream's internal array, which can be larger than
                // the data, so only objSize bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)objSize);
            }
        }

        /// <summary>
        /// Returns key 10, the nested length and the nested body; it throws like Serialize when
        /// ArenaData is null.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ARENA_SYNC instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_ARENA_SYNC instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with no fields; its encoding is always empty.
    /// </summary>
    [Serializable]
    public class CG_ARENA_MATCH_ENTER
    {
        #region Members
        public CG_ARENA_MATCH_ENTER()
        {
        }
        #endregion

        public static CG_ARENA_MATCH_ENTER Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_ARENA_MATCH_ENTER();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ARENA_MATCH_ENTER DeserializeLengthDelimited(Stream stream)
        {
            CG_ARENA_MATCH_ENTER instance = new CG_ARENA_MATCH_ENTER();
            CG_ARENA_MATCH_ENTER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ARENA_MATCH_ENTER DeserializeLength(Stream stream, int length)
        {
            CG_ARENA_MATCH_ENTER instance = new CG_ARENA_MATCH_ENTER();
            CG_ARENA_MATCH_ENTER.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ARENA_MATCH_ENTER Deserialize(byte[] buffer)
        {
            CG_ARENA_MATCH_ENTER instance = new CG_ARENA_MATCH_ENTER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ARENA_MATCH_ENTER Deserialize(byte[] buffer, CG_ARENA_MATCH_ENTER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields, every key is skipped after the field-number-0 check, so any valid
        /// input yields the same empty instance.
        /// </summary>
        public static CG_ARENA_MATCH_ENTER Deserialize(Stream stream, CG_ARENA_MATCH_ENTER instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Still consumes the whole frame, skipping whatever fields it contains, so the stream ends
        /// up just after the message.
        /// </summary>
        public static CG_ARENA_MATCH_ENTER DeserializeLengthDelimited(Stream stream, CG_ARENA_MATCH_ENTER instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit; //Make limit the final position in the stream
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Consumes exactly length bytes by skipping every field in them.
        /// </summary>
        public static CG_ARENA_MATCH_ENTER DeserializeLength(Stream stream, int length, CG_ARENA_MATCH_ENTER instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// There are no fields to write, so the body is always zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ARENA_MATCH_ENTER instance)
        {
        }

        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ARENA_MATCH_ENTER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes only the varint 0, a single 00 byte, because the body is empty.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ARENA_MATCH_ENTER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
