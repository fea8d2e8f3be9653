/*
 * Encodes and decodes a message whose only field, number 1, is a nested _AchievementData written
 * length-delimited under key byte 10. The static Deserialize overloads either create a fresh
 * instance or fill one the caller passes in. They differ only in where reading stops: at end of
 * stream, after a varint length read from the stream, or after a length the caller gives.
 * Serialize writes the nested payload through a scratch buffer so its byte count can come before
 * it, and SerializeToBytes and SerializeLengthDelimited build on Serialize. The AchievementData
 * setter also raises has_AchievementData.
 */
namespace ProtobufPacket
{
    using System;

    [Serializable]
    public class GC_ACHIEVEMENT_SYNC
    {
        /// <summary>
        /// Raised only by the AchievementData setter, even when null is assigned, and nothing
        /// lowers it again.
        /// </summary>
        private bool m_isHave_AchievementData;
        /// <summary>
        /// Stays null until field 1 is read or a value is assigned; while it is null, Serialize
        /// leaves field 1 out.
        /// </summary>
        private _AchievementData m_AchievementData;

        public GC_ACHIEVEMENT_SYNC()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static GC_ACHIEVEMENT_SYNC Deserialize(System.IO.Stream stream)
        {
            GC_ACHIEVEMENT_SYNC gc_achievement_sync = new GC_ACHIEVEMENT_SYNC();
            Deserialize(stream, gc_achievement_sync);
            return gc_achievement_sync;
        }

        /// <summary>
        /// Expects a varint byte count before the body, in the layout SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static GC_ACHIEVEMENT_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_ACHIEVEMENT_SYNC gc_achievement_sync = new GC_ACHIEVEMENT_SYNC();
            DeserializeLengthDelimited(stream, gc_achievement_sync);
            return gc_achievement_sync;
        }

        public static GC_ACHIEVEMENT_SYNC DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_ACHIEVEMENT_SYNC gc_achievement_sync = new GC_ACHIEVEMENT_SYNC();
            DeserializeLength(stream, length, gc_achievement_sync);
            return gc_achievement_sync;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is read as one message.
        /// </summary>
        public static GC_ACHIEVEMENT_SYNC Deserialize(byte[] buffer)
        {
            GC_ACHIEVEMENT_SYNC gc_achievement_sync = new GC_ACHIEVEMENT_SYNC();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, gc_achievement_sync);
            }
            return gc_achievement_sync;
        }

        /// <summary>
        /// Fills the given instance; data already in it is kept unless the buffer supplies field 1
        /// again, and then it is merged.
        /// </summary>
        public static GC_ACHIEVEMENT_SYNC Deserialize(byte[] buffer, GC_ACHIEVEMENT_SYNC instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads one key byte per pass: 10 is field 1 with wire type 2 (length-delimited), and any
        /// other byte is decoded as a full key whose value is skipped.
        /// </summary>
        public static GC_ACHIEVEMENT_SYNC Deserialize(System.IO.Stream stream, GC_ACHIEVEMENT_SYNC instance)
        {
            while (true)
            {
                // Here -1 (end of stream) is the normal way to finish, not an error.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                if (num != 10)
                {
                    // The byte already read is passed on so ReadKey can continue from the stream
                    // when a key spans more than one byte.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Protobuf field numbers start at 1, so field 0 signals corrupt or misaligned
                    // input.
                    if (field == 0L)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // A second field 1 is merged into the existing object rather than replacing it, so
                // two occurrences carrying one achievement each leave both in its AchievementList.
                if (instance.AchievementData == null)
                {
                    instance.AchievementData = _AchievementData.DeserializeLengthDelimited(stream);
                    continue;
                }
                _AchievementData.DeserializeLengthDelimited(stream, instance.AchievementData);
            }
            return instance;
        }

        public static GC_ACHIEVEMENT_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_ACHIEVEMENT_SYNC instance)
        {
            // The uint prefix is widened to long before Position is added, giving an absolute end
            // offset; e.g. a one-byte prefix 6 read at offset 0 leaves Position 1, so the end is
            // 7.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside a bounded body, running out of data is an error because the prefix
                // promised more bytes.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0L)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if (instance.AchievementData == null)
                {
                    instance.AchievementData = _AchievementData.DeserializeLengthDelimited(stream);
                    continue;
                }
                _AchievementData.DeserializeLengthDelimited(stream, instance.AchievementData);
            }
            // A nested payload or skipped value that crosses the end offset leaves Position past
            // it, and the read is rejected here.
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_ACHIEVEMENT_SYNC DeserializeLength(System.IO.Stream stream, int length, GC_ACHIEVEMENT_SYNC instance)
        {
            // A length of 0 reads nothing and returns the instance unchanged; a negative length
            // skips the loop and then fails the check below.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0L)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if (instance.AchievementData == null)
                {
                    instance.AchievementData = _AchievementData.DeserializeLengthDelimited(stream);
                    continue;
                }
                _AchievementData.DeserializeLengthDelimited(stream, instance.AchievementData);
            }
            if (stream.Position != num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// With AchievementData null this writes zero bytes, an empty message; has_AchievementData
        /// is not consulted.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_ACHIEVEMENT_SYNC instance)
        {
            if (instance.AchievementData != null)
            {
                stream.WriteByte(10);
                // The child goes into a scratch stream first because its byte length must be
                // written before its bytes.
                using (System.IO.MemoryStream stream2 = new System.IO.MemoryStream())
                {
                    _AchievementData.Serialize(stream2, instance.AchievementData);
                    uint length = (uint) stream2.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only the first length bytes are copied.
                    stream.Write(stream2.GetBuffer(), 0, (int) length);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_ACHIEVEMENT_SYNC instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // ToArray copies only the bytes written, without spare capacity.
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ACHIEVEMENT_SYNC instance)
        {
            // Builds the whole body in memory first, because the varint length must precede it;
            // DeserializeLengthDelimited reads this layout.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Tells whether the setter has run, not whether the value is non-null.
        /// </summary>
        public bool has_AchievementData
        {
            get
            {
                return this.m_isHave_AchievementData;
            }
        }

        public _AchievementData AchievementData
        {
            get
            {
                return this.m_AchievementData;
            }
            set
            {
                this.m_AchievementData = value;
                this.m_isHave_AchievementData = true;
            }
        }
    }
}
