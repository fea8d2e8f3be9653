/*
 * Five message types encode and decode themselves in the Protocol Buffers wire format through
 * static methods that call SilentOrbit's ProtocolParser. Two of them carry one optional int in
 * field 1, one carries a repeated ulong in field 1, and two have no fields at all. Each type reads
 * in three modes: to the end of the stream, for exactly a given number of bytes, or for a varint
 * length prefix followed by that many bytes. The overloads without an instance parameter create a
 * fresh instance and pass it to the overloads that fill one supplied by the caller.
 * SerializeToBytes and SerializeLengthDelimited buffer Serialize's output so its size can be
 * written before it; unknown fields are skipped and field number 0 stops decoding with an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 414, 612
namespace ProtobufPacket
{
    /// <summary>
    /// Holds one optional int in field 1, with presence tracked separately, so an explicitly set 0
    /// is still written while a field that was never set is left out.
    /// </summary>
    [global::System.Serializable]
    public class _DBTLogRoutinue
    {

        /// <summary>
        /// Becomes true on any assignment through snapshotDate, including assignments made while
        /// decoding; nothing sets it back to false.
        /// </summary>
        private bool m_isHave_snapshotDate;
        private int m_snapshotDate;

        public int snapshotDate
        {

            get { return m_snapshotDate; }

            set { m_snapshotDate = value; m_isHave_snapshotDate = true; }
        }
        /// <summary>
        /// Lets callers tell an absent field from one that holds 0, since the getter returns 0 in
        /// both cases.
        /// </summary>
        public bool has_snapshotDate { get { return m_isHave_snapshotDate; } }
        /// <summary>
        /// Consumes the stream until ReadByte reports its end, so the stream must hold this message
        /// alone; use the length-delimited or length-bounded forms when more data follows it.
        /// </summary>
        public static _DBTLogRoutinue Deserialize(global::System.IO.Stream stream)
        {
            _DBTLogRoutinue instance = new _DBTLogRoutinue();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body and stops after that many bytes, which
        /// leaves the stream at whatever follows the message.
        /// </summary>
        public static _DBTLogRoutinue DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTLogRoutinue instance = new _DBTLogRoutinue();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// length counts body bytes from the current position, and the stream must support Position
        /// because the limit is computed from it.
        /// </summary>
        public static _DBTLogRoutinue DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTLogRoutinue instance = new _DBTLogRoutinue();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, _DBTLogRoutinue instance)
        {
            // Skipped unless the setter has run, so a new instance serializes to zero bytes.
            if (instance.has_snapshotDate)
            {
                // Byte 8 is the protobuf key for field 1 with varint wire type, (1 << 3) | 0. The
                // int is widened through ulong, so a negative value is sign-extended: -1 becomes
                // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes, and the (int) cast on reading
                // truncates it back to -1.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.snapshotDate);
            }
        }

        /// <summary>
        /// Returns the encoded body without a length prefix; an instance with no field set yields
        /// an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_DBTLogRoutinue instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is encoded into a separate buffer first because the varint length must come
        /// before it and is unknown until the body is complete. For snapshotDate = 5 the body is 08
        /// 05, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBTLogRoutinue instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// Reads fields until the position reaches the start position plus length. A length of 0
        /// leaves the instance unchanged, while a negative length skips the loop and then fails the
        /// final position check.
        /// </summary>
        public static _DBTLogRoutinue DeserializeLength(Stream stream, int length, _DBTLogRoutinue instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                // Running out of data before the limit means the stream holds fewer bytes than the
                // declared length.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    // A single key byte of 8 is field 1 as a varint and is handled directly; any
                    // other byte goes to ReadKey, which builds the full key from it and any
                    // further key bytes.
                    case 8:
                        // A later occurrence of field 1 overwrites an earlier one, so the last
                        // value in the stream wins.
                        instance.snapshotDate = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    // Field number 0 is not valid in protobuf, so reaching it means the bytes are
                    // out of step or are not a message of this type.
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Unknown fields are consumed according to their wire type, so the next read
                    // starts on the following key.
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            // A field whose bytes run past the limit leaves the position beyond it; this check
            // turns that into an error rather than accepting bytes that belong to whatever
            // follows.
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _DBTLogRoutinue DeserializeLengthDelimited(Stream stream, _DBTLogRoutinue instance)
        {
            // The prefix is a varint read as uint and widened to long when added to Position, so a
            // large prefix cannot wrap into a negative limit.
            uint length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.snapshotDate = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the whole array must be
        /// exactly one message.
        /// </summary>
        public static _DBTLogRoutinue Deserialize(byte[] buffer)
        {
            _DBTLogRoutinue instance = new _DBTLogRoutinue();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields present in the buffer overwrite its values, and
        /// fields absent from it keep what the instance already held.
        /// </summary>
        public static _DBTLogRoutinue Deserialize(byte[] buffer, _DBTLogRoutinue instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Has no byte limit and returns only when ReadByte yields -1 where a key would start.
        /// </summary>
        public static _DBTLogRoutinue Deserialize(Stream stream, _DBTLogRoutinue instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    // The end of the stream is the only normal exit, which is why this overload
                    // suits a stream or buffer that holds exactly one message.
                    case -1:
                        return instance;
                    case 8:
                        {
                            instance.snapshotDate = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                            }
                        }
                }
            }
        }
    }
    /// <summary>
    /// Holds a repeated unsigned 64-bit field 1, written as one key and value per element rather
    /// than as a single packed block.
    /// </summary>
    [global::System.Serializable]
    public class _DBTLogGuids
    {

        /// <summary>
        /// Set only by the guids setter; adding to the list returned by the getter leaves it
        /// unchanged, and Serialize does not read it.
        /// </summary>
        private bool m_isHave_guids;

        public List<ulong> guids
        {

            get { return m_guids; }

            set { m_guids = value; m_isHave_guids = true; }
        }
        /// <summary>
        /// Starts as an empty list, so a new instance has zero elements and serializes to nothing;
        /// the setter can still replace it with null.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_guids = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Decoding into a new instance appends through the getter, so this stays false there even
        /// after elements are read; it is true only after the setter has run.
        /// </summary>
        public bool has_guids { get { return m_isHave_guids; } }
        public static _DBTLogGuids Deserialize(global::System.IO.Stream stream)
        {
            _DBTLogGuids instance = new _DBTLogGuids();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBTLogGuids DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTLogGuids instance = new _DBTLogGuids();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBTLogGuids DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTLogGuids instance = new _DBTLogGuids();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, _DBTLogGuids instance)
        {
            // A null list is written as no elements. Each element gets its own key byte 8 followed
            // by its varint, so [1, 300] encodes as 08 01 08 AC 02.
            if (instance.guids != null)
            {
                foreach (var e in instance.guids)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, e);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBTLogGuids instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _DBTLogGuids instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        public static _DBTLogGuids DeserializeLength(Stream stream, int length, _DBTLogGuids instance)
        {
            // Restores a list if the caller set it to null, so the Add calls below have a list to
            // add to; the assignment goes through the setter and marks has_guids.
            if (instance.guids == null)
                instance.guids = new global::System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        // Each key 8 appends, and elements already in the instance's list are
                        // kept, so decoding into a reused instance adds to its contents instead of
                        // replacing them.
                        instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _DBTLogGuids DeserializeLengthDelimited(Stream stream, _DBTLogGuids instance)
        {
            if (instance.guids == null)
                instance.guids = new global::System.Collections.Generic.List<ulong>();
            // The prefix counts only the element entries, not itself: prefix 04 followed by 08 01
            // 08 02 yields guids [1, 2].
            uint length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// A new instance starts with an empty list, so it ends up holding exactly the decoded
        /// elements in stream order.
        /// </summary>
        public static _DBTLogGuids Deserialize(byte[] buffer)
        {
            _DBTLogGuids instance = new _DBTLogGuids();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBTLogGuids Deserialize(byte[] buffer, _DBTLogGuids instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream like the other message types here; repeated keys append
        /// in the order they appear.
        /// </summary>
        public static _DBTLogGuids Deserialize(Stream stream, _DBTLogGuids instance)
        {
            if (instance.guids == null)
                instance.guids = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 8:
                        {
                            instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));

                            continue;
                        }
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                            }
                        }
                }
            }
        }
    }
    /// <summary>
    /// Message with no fields: its encoding is empty, and decoding only checks and skips whatever
    /// fields the input holds.
    /// </summary>
    [global::System.Serializable]
    public class GC_CARD_OPEN_SWITCHBAG
    {
        public static GC_CARD_OPEN_SWITCHBAG Deserialize(global::System.IO.Stream stream)
        {
            GC_CARD_OPEN_SWITCHBAG instance = new GC_CARD_OPEN_SWITCHBAG();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CARD_OPEN_SWITCHBAG DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CARD_OPEN_SWITCHBAG instance = new GC_CARD_OPEN_SWITCHBAG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CARD_OPEN_SWITCHBAG DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CARD_OPEN_SWITCHBAG instance = new GC_CARD_OPEN_SWITCHBAG();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
        /// writes only the prefix byte 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_OPEN_SWITCHBAG instance)
        {
        }

        public static byte[] SerializeToBytes(GC_CARD_OPEN_SWITCHBAG instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_CARD_OPEN_SWITCHBAG instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// With no known fields, every key goes to ReadKey and SkipKey; the byte limit is still
        /// checked, so an entry that runs past it is still reported.
        /// </summary>
        public static GC_CARD_OPEN_SWITCHBAG DeserializeLength(Stream stream, int length, GC_CARD_OPEN_SWITCHBAG instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                // No direct case here: every byte, 8 included, is treated as the start of an
                // unknown field's key.
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_CARD_OPEN_SWITCHBAG DeserializeLengthDelimited(Stream stream, GC_CARD_OPEN_SWITCHBAG instance)
        {
            // A prefix of 0 ends the loop at once and returns the instance unchanged.
            uint length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// An empty array gives an instance at once, since the first ReadByte returns -1.
        /// </summary>
        public static GC_CARD_OPEN_SWITCHBAG Deserialize(byte[] buffer)
        {
            GC_CARD_OPEN_SWITCHBAG instance = new GC_CARD_OPEN_SWITCHBAG();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_OPEN_SWITCHBAG Deserialize(byte[] buffer, GC_CARD_OPEN_SWITCHBAG instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_CARD_OPEN_SWITCHBAG Deserialize(Stream stream, GC_CARD_OPEN_SWITCHBAG instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                            }
                        }
                }
            }
        }
    }
    /// <summary>
    /// Carries one optional int in field 1, with the same presence tracking and varint encoding as
    /// the first message type in this file.
    /// </summary>
    [global::System.Serializable]
    public class CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE
    {

        /// <summary>
        /// Presence flag for index; without it an explicit 0 could not be told apart from an unset
        /// field when writing.
        /// </summary>
        private bool m_isHave_index;
        private int m_index;

        public int index
        {

            get { return m_index; }

            set { m_index = value; m_isHave_index = true; }
        }
        public bool has_index { get { return m_isHave_index; } }
        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance = new CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance = new CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance = new CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            // Writes 08 and then the varint, so index = 3 gives 08 03; an unset index writes
            // nothing.
            if (instance.has_index)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
            }
        }

        public static byte[] SerializeToBytes(CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE DeserializeLength(Stream stream, int length, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        // The decoded ulong is cast to int, which in an unchecked context keeps
                        // only the low 32 bits: an encoded 4294967297 (2^32 + 1) becomes 1.
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint length and then exactly that many bytes, so several of these messages can
        /// be read one after another from a single stream.
        /// </summary>
        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE DeserializeLengthDelimited(Stream stream, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            uint length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE Deserialize(byte[] buffer)
        {
            CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance = new CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE Deserialize(byte[] buffer, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The index setter also marks has_index, so a decoded message serializes again with the
        /// field present.
        /// </summary>
        public static CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE Deserialize(Stream stream, CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 8:
                        {
                            // If field 1 appears more than once, only its last value remains in
                            // index.
                            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                            }
                        }
                }
            }
        }
    }
    /// <summary>
    /// Another message with no fields; only its type carries meaning, and any fields found in the
    /// input are skipped.
    /// </summary>
    [global::System.Serializable]
    public class CG_REQ_STORY_LEVEL_AGAIN
    {
        public static CG_REQ_STORY_LEVEL_AGAIN Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_AGAIN instance = new CG_REQ_STORY_LEVEL_AGAIN();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_STORY_LEVEL_AGAIN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_AGAIN instance = new CG_REQ_STORY_LEVEL_AGAIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_STORY_LEVEL_AGAIN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_STORY_LEVEL_AGAIN instance = new CG_REQ_STORY_LEVEL_AGAIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Has no fields to write, so the body is zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
        }

        public static byte[] SerializeToBytes(CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the single byte 00 for every instance, which DeserializeLengthDelimited reads
        /// back as a body of zero length.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// Throws EndOfStreamException if the stream ends before length bytes are consumed, even
        /// though no field is expected.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_AGAIN DeserializeLength(Stream stream, int length, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static CG_REQ_STORY_LEVEL_AGAIN DeserializeLengthDelimited(Stream stream, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            // Any fields inside the prefixed body are skipped, and the stream is left just after
            // it.
            uint length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default: global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key); continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static CG_REQ_STORY_LEVEL_AGAIN Deserialize(byte[] buffer)
        {
            CG_REQ_STORY_LEVEL_AGAIN instance = new CG_REQ_STORY_LEVEL_AGAIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_STORY_LEVEL_AGAIN Deserialize(byte[] buffer, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream and skips every field; a key with field number 0 throws
        /// instead.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_AGAIN Deserialize(Stream stream, CG_REQ_STORY_LEVEL_AGAIN instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                            }
                        }
                }
            }
        }
    }
}
