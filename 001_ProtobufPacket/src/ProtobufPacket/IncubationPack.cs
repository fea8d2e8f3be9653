/*
 * Defines four protocol-buffer message classes, each holding a few integer fields or lists, with
 * hand-written readers and writers built on the SilentOrbit ProtocolParser varint helpers. Each
 * property pairs a value with a has_ flag that only its setter raises, and GC_INCUBATION_UPDATE's
 * writer uses those flags to leave out unset scalar fields. Each class reads in three modes that
 * share one switch on the key byte: read to the end of the stream, read a varint length prefix and
 * stop there, or stop after a length the caller gives; the byte[] overloads and the overloads
 * without an instance wrap these. Writing goes through Serialize, and SerializeToBytes and
 * SerializeLengthDelimited build on it so their output matches the readers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    /// <summary>
    /// Message with a repeated nested _Incubation field (field 1) and four varint fields numbered 2
    /// to 5. Key bytes follow protobuf's (field &lt;&lt; 3) | wire type, so 10 is field 1
    /// length-delimited, and 16, 24, 32 and 40 are fields 2 to 5 as varints.
    /// </summary>
    [global::System.Serializable]
    public class GC_INCUBATION_UPDATE
    {

        /// <summary>
        /// Raised only by the IncubationList setter, so Add calls on the initial list leave it
        /// false. Serialize writes list entries whether or not it is set.
        /// </summary>
        private bool m_isHave_IncubationList;
        public bool has_IncubationList
        {
            get { return m_isHave_IncubationList; }
        }
        /// <summary>
        /// Starts as an empty list so the readers can Add without a null check. The setter may
        /// replace it with null, which is why every reader re-creates it first.
        /// </summary>
        private List<_Incubation> m_IncubationList = new List<_Incubation>();
        public List<_Incubation> IncubationList
        {
            get { return m_IncubationList; }
            // Assigning any list, even an empty one or null, raises the flag.
            set { m_IncubationList = value; m_isHave_IncubationList = true; }
        }

        /// <summary>
        /// Like the other scalar has_ flags, it stays false until the setter runs, and Serialize
        /// writes field 2 only when it is true. A value left at its default 0 is omitted, while an
        /// explicitly set 0 is written.
        /// </summary>
        private bool m_isHave_IncubationPoint;
        public bool has_IncubationPoint
        {
            get { return m_isHave_IncubationPoint; }
        }
        private int m_IncubationPoint;
        public int IncubationPoint
        {
            get { return m_IncubationPoint; }
            // Any assignment, 0 included, marks the field present. Nothing clears the flag again
            // short of creating a new instance.
            set { m_IncubationPoint = value; m_isHave_IncubationPoint = true; }
        }

        private bool m_isHave_Day;
        public bool has_Day
        {
            get { return m_isHave_Day; }
        }
        private int m_Day;
        public int Day
        {
            get { return m_Day; }
            set { m_Day = value; m_isHave_Day = true; }
        }

        private bool m_isHave_ActivityStatus;
        public bool has_ActivityStatus
        {
            get { return m_isHave_ActivityStatus; }
        }
        private int m_ActivityStatus;
        public int ActivityStatus
        {
            get { return m_ActivityStatus; }
            set { m_ActivityStatus = value; m_isHave_ActivityStatus = true; }
        }

        private bool m_isHave_ActivityTime;
        public bool has_ActivityTime
        {
            get { return m_isHave_ActivityTime; }
        }
        /// <summary>
        /// Read back with a (long) cast, so all 64 bits of the varint survive, while the int fields
        /// keep only the low 32 bits.
        /// </summary>
        private long m_ActivityTime;
        public long ActivityTime
        {
            get { return m_ActivityTime; }
            set { m_ActivityTime = value; m_isHave_ActivityTime = true; }
        }

        /// <summary>
        /// Creates a fresh instance and reads the rest of the stream into it, so everything left in
        /// the stream is taken as one message.
        /// </summary>
        public static GC_INCUBATION_UPDATE Deserialize(Stream stream)
        {
            GC_INCUBATION_UPDATE _object = new GC_INCUBATION_UPDATE();
            Deserialize(stream, _object);
            return _object;
        }
        /// <summary>
        /// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
        /// </summary>
        public static GC_INCUBATION_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_INCUBATION_UPDATE _object = new GC_INCUBATION_UPDATE();
            DeserializeLengthDelimited(stream, _object);
            return _object;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position, for callers that learn the size
        /// from an outer frame.
        /// </summary>
        public static GC_INCUBATION_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_INCUBATION_UPDATE _object = new GC_INCUBATION_UPDATE();
            DeserializeLength(stream, length, _object);
            return _object;
        }
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is one message. The stream is
        /// disposed after reading, and the result keeps no reference to it.
        /// </summary>
        public static GC_INCUBATION_UPDATE Deserialize(byte[] buffer)
        {
            GC_INCUBATION_UPDATE _object = new GC_INCUBATION_UPDATE();
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, _object);
            return _object;
        }
        /// <summary>
        /// Merges into an existing instance. Scalars read from the buffer overwrite earlier values,
        /// and list entries are appended to whatever the instance already holds.
        /// </summary>
        public static GC_INCUBATION_UPDATE Deserialize(byte[] buffer, GC_INCUBATION_UPDATE instance)
        {
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads keys until ReadByte returns -1, with no length bound. A field that appears twice
        /// leaves the last value read.
        /// </summary>
        public static GC_INCUBATION_UPDATE Deserialize(Stream stream, GC_INCUBATION_UPDATE instance)
        {
            // This assignment also raises has_IncubationList, and it runs only when the caller's
            // instance had its list set to null.
            if (instance.IncubationList == null)
                instance.IncubationList = new List<_Incubation>();
            // Each case that consumes a field uses continue to fetch the next key. Only end of
            // stream leaves the switch with break, and the break after the switch then ends the
            // loop.
            while (true)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        break;
                    case 10:
                        // Each key byte 10 adds one element. The nested reader consumes its own
                        // length prefix, so the outer loop resumes right after that element.
                        instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. Serialize writes -1 as the ten-byte varint of 0xFFFFFFFFFFFFFFFF,
                        // and that value comes back here as -1.
                        instance.IncubationPoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Day = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.ActivityStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ActivityTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key byte is the first byte of an unknown or multi-byte key.
                    // ReadKey decodes the rest of the key, and SkipKey discards its value
                    // according to its wire type so later fields stay aligned.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers, so a zero here means
                        // the reader is not positioned on a key.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                break;
            }
            return instance;
        }
        public static GC_INCUBATION_UPDATE DeserializeLengthDelimited(Stream stream, GC_INCUBATION_UPDATE instance)
        {
            if (instance.IncubationList == null)
                instance.IncubationList = new List<_Incubation>();
            // limit becomes an absolute stream position. If the prefix byte 0x05 is read at
            // position 0, Position becomes 1 and limit is 6, so five body bytes are parsed. The
            // stream must support reading Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    // Running out of bytes before limit means the prefix promised more data than
                    // the stream holds.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.IncubationPoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Day = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.ActivityStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ActivityTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown fields are skipped inside the limit. If a skipped value runs
                        // past the limit, the check after the loop catches it.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A field whose value crosses the limit leaves Position beyond it. For example, with
            // limit 6 and a last varint ending at 7, the loop stops at 7 and this throws.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_INCUBATION_UPDATE DeserializeLength(Stream stream, int length, GC_INCUBATION_UPDATE instance)
        {
            if (instance.IncubationList == null)
                instance.IncubationList = new List<_Incubation>();
            // Works like the prefixed reader, but the limit comes from the caller. A length of 0
            // reads nothing and returns the instance unchanged.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.IncubationList.Add(_Incubation.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.IncubationPoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Day = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.ActivityStatus = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ActivityTime = (long)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field-number order with no outer length prefix. List entries
        /// are written even when has_IncubationList is false, and an empty or null list writes
        /// nothing for field 1.
        /// </summary>
        public static void Serialize(Stream stream, GC_INCUBATION_UPDATE instance)
        {
            if (instance.IncubationList != null)
            {
                foreach (_Incubation incubation in instance.IncubationList)
                {
                    stream.WriteByte(10);
                    // Each element is first written to a scratch stream because its byte length
                    // has to be written before its bytes.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        _Incubation.Serialize(memoryStream, incubation);
                        uint length = (uint)memoryStream.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the scratch stream's internal array, which can be
                        // longer than the data, so only the first length bytes are copied.
                        stream.Write(memoryStream.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.has_IncubationPoint)
            {
                stream.WriteByte(16);
                // Casting an int to ulong sign-extends it, so a negative value becomes a ten-byte
                // varint rather than a five-byte one.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationPoint);
            }
            if (instance.has_Day)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Day);
            }
            if (instance.has_ActivityStatus)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityStatus);
            }
            // The early return keeps field 5 last, and the field is written only when its setter
            // has run.
            if (!instance.has_ActivityTime)
                return;
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityTime);
        }

        /// <summary>
        /// ToArray copies just the written bytes, so the result is exactly the message body without
        /// a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_INCUBATION_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its length is known for the varint prefix. This gives the
        /// framing that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_INCUBATION_UPDATE instance)
        {
            var data = GC_INCUBATION_UPDATE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }


    /// <summary>
    /// Message with a single varint field 1 (key byte 8) that holds IncubationId.
    /// </summary>
    [global::System.Serializable]
    public class CG_INCUBATION_AWARD
    {

        private bool m_isHave_IncubationId;
        public bool has_IncubationId
        {
            get { return m_isHave_IncubationId; }
        }
        private int m_IncubationId;
        public int IncubationId
        {
            get { return m_IncubationId; }
            set { m_IncubationId = value; m_isHave_IncubationId = true; }
        }

        public static CG_INCUBATION_AWARD Deserialize(Stream stream)
        {
            CG_INCUBATION_AWARD _object = new CG_INCUBATION_AWARD();
            Deserialize(stream, _object);
            return _object;
        }
        public static CG_INCUBATION_AWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_INCUBATION_AWARD _object = new CG_INCUBATION_AWARD();
            DeserializeLengthDelimited(stream, _object);
            return _object;
        }
        public static CG_INCUBATION_AWARD DeserializeLength(Stream stream, int length)
        {
            CG_INCUBATION_AWARD _object = new CG_INCUBATION_AWARD();
            DeserializeLength(stream, length, _object);
            return _object;
        }
        public static CG_INCUBATION_AWARD Deserialize(byte[] buffer)
        {
            CG_INCUBATION_AWARD _object = new CG_INCUBATION_AWARD();
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, _object);
            return _object;
        }
        public static CG_INCUBATION_AWARD Deserialize(byte[] buffer, CG_INCUBATION_AWARD instance)
        {
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream. If key byte 8 appears more than once, the last
        /// IncubationId read wins.
        /// </summary>
        public static CG_INCUBATION_AWARD Deserialize(Stream stream, CG_INCUBATION_AWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        break;
                    case 8:
                        instance.IncubationId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                break;
            }
            return instance;
        }
        public static CG_INCUBATION_AWARD DeserializeLengthDelimited(Stream stream, CG_INCUBATION_AWARD instance)
        {
            // The prefix is read as a 32-bit varint. Adding the position reached after the prefix
            // turns it into an absolute stop position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.IncubationId = (int)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_INCUBATION_AWARD DeserializeLength(Stream stream, int length, CG_INCUBATION_AWARD instance)
        {
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.IncubationId = (int)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes field 1 every time and ignores has_IncubationId, so an unset instance serializes
        /// as the two bytes 8 and 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_INCUBATION_AWARD instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationId);
        }

        public static byte[] SerializeToBytes(CG_INCUBATION_AWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_INCUBATION_AWARD instance)
        {
            var data = CG_INCUBATION_AWARD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Message with two varint fields: ResetType as field 1 (key byte 8) and PhaseId as field 2
    /// (key byte 16).
    /// </summary>
    [global::System.Serializable]
    public class CG_INCUBATION_PHASE
    {

        private bool m_isHave_ResetType;
        public bool has_ResetType
        {
            get { return m_isHave_ResetType; }
        }
        private int m_ResetType;
        public int ResetType
        {
            get { return m_ResetType; }
            set { m_ResetType = value; m_isHave_ResetType = true; }
        }

        private bool m_isHave_PhaseId;
        public bool has_PhaseId
        {
            get { return m_isHave_PhaseId; }
        }
        private int m_PhaseId;
        public int PhaseId
        {
            get { return m_PhaseId; }
            set { m_PhaseId = value; m_isHave_PhaseId = true; }
        }

        public static CG_INCUBATION_PHASE Deserialize(Stream stream)
        {
            CG_INCUBATION_PHASE _object = new CG_INCUBATION_PHASE();
            Deserialize(stream, _object);
            return _object;
        }
        public static CG_INCUBATION_PHASE DeserializeLengthDelimited(Stream stream)
        {
            CG_INCUBATION_PHASE _object = new CG_INCUBATION_PHASE();
            DeserializeLengthDelimited(stream, _object);
            return _object;
        }
        public static CG_INCUBATION_PHASE DeserializeLength(Stream stream, int length)
        {
            CG_INCUBATION_PHASE _object = new CG_INCUBATION_PHASE();
            DeserializeLength(stream, length, _object);
            return _object;
        }
        public static CG_INCUBATION_PHASE Deserialize(byte[] buffer)
        {
            CG_INCUBATION_PHASE _object = new CG_INCUBATION_PHASE();
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, _object);
            return _object;
        }
        public static CG_INCUBATION_PHASE Deserialize(byte[] buffer, CG_INCUBATION_PHASE instance)
        {
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, instance);
            return instance;
        }
        /// <summary>
        /// Fields may arrive in any order, and each assignment raises its has_ flag. A field absent
        /// from the stream keeps the instance's earlier value and flag.
        /// </summary>
        public static CG_INCUBATION_PHASE Deserialize(Stream stream, CG_INCUBATION_PHASE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        break;
                    case 8:
                        instance.ResetType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                break;
            }
            return instance;
        }
        public static CG_INCUBATION_PHASE DeserializeLengthDelimited(Stream stream, CG_INCUBATION_PHASE instance)
        {
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.ResetType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_INCUBATION_PHASE DeserializeLength(Stream stream, int length, CG_INCUBATION_PHASE instance)
        {
            // A negative length makes limit smaller than Position, so the loop never runs and the
            // check after it throws.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.ResetType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.PhaseId = (int)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Both fields are written every time regardless of their has_ flags, so the smallest
        /// output is four bytes: 8, 0, 16, 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_INCUBATION_PHASE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ResetType);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PhaseId);
        }

        public static byte[] SerializeToBytes(CG_INCUBATION_PHASE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_INCUBATION_PHASE instance)
        {
            var data = CG_INCUBATION_PHASE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Message whose only field is a repeated int list, PhaseAwardTake, written as field 1 varints
    /// with one key byte 8 before each element.
    /// </summary>
    [global::System.Serializable]
    public class GC_INCUBATION_PHASE
    {

        /// <summary>
        /// As with has_IncubationList, only the setter raises this flag, and Serialize does not
        /// check it.
        /// </summary>
        private bool m_isHave_PhaseAwardTake;
        public bool has_PhaseAwardTake
        {
            get { return m_isHave_PhaseAwardTake; }
        }
        private List<int> m_PhaseAwardTake = new List<int>();
        public List<int> PhaseAwardTake
        {
            get { return m_PhaseAwardTake; }
            set { m_PhaseAwardTake = value; m_isHave_PhaseAwardTake = true; }
        }

        public static GC_INCUBATION_PHASE Deserialize(Stream stream)
        {
            GC_INCUBATION_PHASE _object = new GC_INCUBATION_PHASE();
            Deserialize(stream, _object);
            return _object;
        }
        public static GC_INCUBATION_PHASE DeserializeLengthDelimited(Stream stream)
        {
            GC_INCUBATION_PHASE _object = new GC_INCUBATION_PHASE();
            DeserializeLengthDelimited(stream, _object);
            return _object;
        }
        public static GC_INCUBATION_PHASE DeserializeLength(Stream stream, int length)
        {
            GC_INCUBATION_PHASE _object = new GC_INCUBATION_PHASE();
            DeserializeLength(stream, length, _object);
            return _object;
        }
        public static GC_INCUBATION_PHASE Deserialize(byte[] buffer)
        {
            GC_INCUBATION_PHASE _object = new GC_INCUBATION_PHASE();
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, _object);
            return _object;
        }
        public static GC_INCUBATION_PHASE Deserialize(byte[] buffer, GC_INCUBATION_PHASE instance)
        {
            using (MemoryStream _ms = new MemoryStream(buffer))
                Deserialize(_ms, instance);
            return instance;
        }
        /// <summary>
        /// Each key byte 8 appends one value, so the bytes 8, 3, 8, 5 add 3 and then 5 after
        /// whatever the instance already holds.
        /// </summary>
        public static GC_INCUBATION_PHASE Deserialize(Stream stream, GC_INCUBATION_PHASE instance)
        {
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        break;
                    case 8:
                        instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                break;
            }
            return instance;
        }
        /// <summary>
        /// The prefixed and length-bounded variants fill the list the same way, but they stop at
        /// their limit instead of at end of stream.
        /// </summary>
        public static GC_INCUBATION_PHASE DeserializeLengthDelimited(Stream stream, GC_INCUBATION_PHASE instance)
        {
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new List<int>();
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_INCUBATION_PHASE DeserializeLength(Stream stream, int length, GC_INCUBATION_PHASE instance)
        {
            if (instance.PhaseAwardTake == null)
                instance.PhaseAwardTake = new List<int>();
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.PhaseAwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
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
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes one key byte and one varint per element, in list order. A null or empty list
        /// produces no bytes, so SerializeToBytes then returns an empty array.
        /// </summary>
        public static void Serialize(Stream stream, GC_INCUBATION_PHASE instance)
        {
            if (instance.PhaseAwardTake != null)
            {
                foreach (int phaseAward in instance.PhaseAwardTake)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)phaseAward);
                }
            }
        }
        public static byte[] SerializeToBytes(GC_INCUBATION_PHASE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For an empty list the output is the single prefix byte 0, which
        /// DeserializeLengthDelimited reads back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_INCUBATION_PHASE instance)
        {
            var data = GC_INCUBATION_PHASE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
