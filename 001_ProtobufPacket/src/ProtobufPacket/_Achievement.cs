/*
 * Encodes and decodes one achievement record with three optional int fields: AchievementId,
 * CurStatus and ProgressParam. They are protobuf varints under key bytes 8, 0x10 and 0x18, which
 * are fields 1 to 3 with wire type 0. The deserialize overloads share one dispatch loop and differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a length the
 * caller gives. GC_ACHIEVEMENT_UPDATE and _AchievementData read each list element through
 * DeserializeLengthDelimited and write it with Serialize into a scratch stream. Each setter raises
 * its has_ flag, and Serialize writes only flagged fields.
 */
namespace ProtobufPacket
{
    using System;

    [Serializable]
    public class _Achievement
    {
        /// <summary>
        /// Raised by the AchievementId setter and read by Serialize; a record with no flag set
        /// serializes to zero bytes.
        /// </summary>
        private bool m_isHave_AchievementId;
        /// <summary>
        /// Goes out as a varint of the sign-extended value; the note on Serialize shows how
        /// negatives encode.
        /// </summary>
        private int m_AchievementId;
        private bool m_isHave_CurStatus;
        private int m_CurStatus;
        private bool m_isHave_ProgressParam;
        private int m_ProgressParam;

        public _Achievement()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, so the stream should hold exactly one record.
        /// </summary>
        public static _Achievement Deserialize(System.IO.Stream stream)
        {
            _Achievement achievement = new _Achievement();
            Deserialize(stream, achievement);
            return achievement;
        }

        /// <summary>
        /// The containing messages call this overload once for each list element.
        /// </summary>
        public static _Achievement DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _Achievement achievement = new _Achievement();
            DeserializeLengthDelimited(stream, achievement);
            return achievement;
        }

        public static _Achievement DeserializeLength(System.IO.Stream stream, int length)
        {
            _Achievement achievement = new _Achievement();
            DeserializeLength(stream, length, achievement);
            return achievement;
        }

        /// <summary>
        /// Reads the whole array as one record.
        /// </summary>
        public static _Achievement Deserialize(byte[] buffer)
        {
            _Achievement achievement = new _Achievement();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, achievement);
            }
            return achievement;
        }

        /// <summary>
        /// Fields the buffer does not carry keep the values and has_ flags the instance already
        /// had.
        /// </summary>
        public static _Achievement Deserialize(byte[] buffer, _Achievement instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fields missing from the stream keep what the instance holds, and a field seen twice
        /// keeps the later value.
        /// </summary>
        public static _Achievement Deserialize(System.IO.Stream stream, _Achievement instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                    {
                        // ReadUInt64 returns the full varint and the cast keeps its low 32 bits;
                        // in the default unchecked context a value written from -1 (ten bytes)
                        // reads back as -1.
                        instance.AchievementId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x10:
                    {
                        instance.CurStatus = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x18:
                    {
                        instance.ProgressParam = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Bytes other than the three known keys are decoded as a full key, which may span
                // further bytes, and their value is skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protobuf, so the input is treated as corrupt.
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _Achievement DeserializeLengthDelimited(System.IO.Stream stream, _Achievement instance)
        {
            // The uint prefix is widened to long so Position can be added; e.g. bytes 04 08 05 10
            // 01 read from offset 0 give an end of 5 and set AchievementId 5 and CurStatus 1.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Data ending before the end offset means the prefix overstated the body.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                    {
                        instance.AchievementId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x10:
                    {
                        instance.CurStatus = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x18:
                    {
                        instance.ProgressParam = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Catches a varint or skipped value that ran past the declared end.
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static _Achievement DeserializeLength(System.IO.Stream stream, int length, _Achievement instance)
        {
            // The caller's length sets the end: 0 reads nothing, and a negative length skips the
            // loop and then throws below.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                    {
                        instance.AchievementId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x10:
                    {
                        instance.CurStatus = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 0x18:
                    {
                        instance.ProgressParam = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0L)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Fields are written in number order and only when flagged; e.g. AchievementId 5 and
        /// CurStatus 1 give 08 05 10 01. The cast to ulong sign-extends a negative int, so -1 takes
        /// ten varint bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _Achievement instance)
        {
            if (instance.has_AchievementId)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.AchievementId);
            }
            if (instance.has_CurStatus)
            {
                stream.WriteByte(0x10);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurStatus);
            }
            if (instance.has_ProgressParam)
            {
                stream.WriteByte(0x18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ProgressParam);
            }
        }

        /// <summary>
        /// Produces the body with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_Achievement instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length and then the body, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _Achievement instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Tells an assigned 0 apart from a field that was never set, because only the setter
        /// raises it.
        /// </summary>
        public bool has_AchievementId
        {
            get
            {
                return this.m_isHave_AchievementId;
            }
        }

        public int AchievementId
        {
            get
            {
                return this.m_AchievementId;
            }
            set
            {
                this.m_AchievementId = value;
                this.m_isHave_AchievementId = true;
            }
        }

        /// <summary>
        /// Raised only by the CurStatus setter, so Serialize leaves out a CurStatus that was never
        /// assigned.
        /// </summary>
        public bool has_CurStatus
        {
            get
            {
                return this.m_isHave_CurStatus;
            }
        }

        public int CurStatus
        {
            get
            {
                return this.m_CurStatus;
            }
            set
            {
                this.m_CurStatus = value;
                this.m_isHave_CurStatus = true;
            }
        }

        /// <summary>
        /// Raised only by the ProgressParam setter, which also decides whether field 3 is written.
        /// </summary>
        public bool has_ProgressParam
        {
            get
            {
                return this.m_isHave_ProgressParam;
            }
        }

        public int ProgressParam
        {
            get
            {
                return this.m_ProgressParam;
            }
            set
            {
                this.m_ProgressParam = value;
                this.m_isHave_ProgressParam = true;
            }
        }

        /// <summary>
        /// Members take the implicit values 0, 1, 2 and 3 in declaration order.
        /// </summary>
        public enum AchievementStatus
        {
            Empty,
            Going,
            Award,
            Finish
        }
    }
}
