/*
 * Holds an update message made of a repeated list of progress records, each with an id and a
 * maximum level, plus one 64-bit cooldown value. Both types convert to and from the protocol
 * buffers wire format through SilentOrbit ProtocolParser. _CopySceneProgress is the record type.
 * The outer message stores records as length-delimited submessages under field 1, so reading and
 * writing it calls the record's DeserializeLengthDelimited and Serialize once per element. Each
 * scalar field pairs a value with a presence flag raised by its setter, and the three read loops
 * of each type differ only in how the end of the message is found.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;

    [global::System.SerializableAttribute()]
    public class _CopySceneProgress
    {
        /// <summary>
        /// Presence flags start false and only the setters raise them; Serialize checks them to
        /// decide which fields to emit.
        /// </summary>
        private bool m_isHave_Id = false;
        private int m_Id;
        private bool m_isHave_maxLevel = false;
        private int m_maxLevel;

        public _CopySceneProgress() { }

        /// <summary>
        /// Reads one record that runs to the end of the stream. Inside the outer message, records
        /// are read with DeserializeLengthDelimited instead, because several sit one after another.
        /// </summary>
        public static _CopySceneProgress Deserialize(global::System.IO.Stream stream)
        {
            _CopySceneProgress instance = new _CopySceneProgress();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CopySceneProgress DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CopySceneProgress instance = new _CopySceneProgress();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CopySceneProgress DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CopySceneProgress instance = new _CopySceneProgress();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CopySceneProgress Deserialize(byte[] buffer)
        {
            _CopySceneProgress instance = new _CopySceneProgress();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance. Id keeps its old value when the buffer has no field 1, while
        /// maxLevel is reset to 0 before reading.
        /// </summary>
        public static _CopySceneProgress Deserialize(byte[] buffer, _CopySceneProgress instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads Id from tag 8 (field 1, varint) and maxLevel from tag 16 (field 2, varint) until
        /// end of stream; if a tag repeats, the later value wins.
        /// </summary>
        public static _CopySceneProgress Deserialize(global::System.IO.Stream stream, _CopySceneProgress instance)
        {
            // The reset goes through the setter, so a record decoded without field 2 still reports
            // has_maxLevel true and re-encodes with maxLevel 0. Id gets no such default, so it
            // stays absent unless the input carries it.
            instance.maxLevel = 0;
            while (true)
            {
                int tag = stream.ReadByte();

                switch (tag)
                {
                    case -1:
                        return instance;

                    case 8:
                        // The 64-bit varint is cut down to int. An Id of -5 that Serialize writes
                        // as a ten-byte sign-extended varint reads back as -5.
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.maxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Unknown fields are skipped through ReadKey and SkipKey, so a record carrying
                    // extra fields still decodes.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        // A key that decodes to field 0 means the reader has lost its place in the
                        // bytes, so decoding stops with an exception.
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// This is the form the outer message uses for each element. The varint prefix gives the
        /// record's byte count, and the loop stops there, so the next outer tag is left unread.
        /// </summary>
        public static _CopySceneProgress DeserializeLengthDelimited(global::System.IO.Stream stream, _CopySceneProgress instance)
        {
            instance.maxLevel = 0;
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Makes the limit an absolute stream position. If a prefix of 4 leaves the stream at
            // position 12, reading must stop at 16.
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success. Going past it means a field value
                // crossed the record boundary, which raises an exception.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    // Reaching end of stream before the limit means the record was truncated.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 8:
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.maxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Same as the prefixed form, but the caller supplies the length; the stream must report
        /// Position.
        /// </summary>
        public static _CopySceneProgress DeserializeLength(global::System.IO.Stream stream, int length, _CopySceneProgress instance)
        {
            instance.maxLevel = 0;
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 8:
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.maxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Emits only fields whose presence flag is set, in field order and without a length
        /// prefix. A record with neither flag set encodes to zero bytes, which the outer Serialize
        /// still writes as a record of length 0.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _CopySceneProgress instance)
        {
            if (instance.has_Id == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            }
            if (instance.has_maxLevel == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
            }
        }

        public static byte[] SerializeToBytes(_CopySceneProgress instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count and then the body, the layout that DeserializeLengthDelimited
        /// and the outer message's tag-10 entries expect.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CopySceneProgress instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }



        public bool has_Id
        {
            get { return m_isHave_Id; }
        }

        public int Id
        {
            get { return m_Id; }
            set
            {
                m_Id = value;
                m_isHave_Id = true;
            }
        }

        public bool has_maxLevel
        {
            get { return m_isHave_maxLevel; }
        }

        public int maxLevel
        {
            get { return m_maxLevel; }
            set
            {
                m_maxLevel = value;
                m_isHave_maxLevel = true;
            }
        }
    }

    [global::System.SerializableAttribute()]
    public class GC_UPDATE_SOULSTAR_COPY_SCENE
    {
        /// <summary>
        /// has_progress is raised only by assigning the progress property. The constructor's empty
        /// list, records appended by Deserialize, and Serialize all leave it untouched, so it does
        /// not tell whether any records exist.
        /// </summary>
        private bool m_isHave_progress = false;
        /// <summary>
        /// Starts as an empty list, so a new instance can be filled with Add or by Deserialize
        /// without assigning the property.
        /// </summary>
        private scg::List<_CopySceneProgress> m_progress = new scg::List<_CopySceneProgress>();
        private bool m_isHave_forceExitBattleTimeCd = false;
        /// <summary>
        /// Carried on the wire as field 2, a varint, through a cast between long and ulong.
        /// </summary>
        private long m_forceExitBattleTimeCd;

        public GC_UPDATE_SOULSTAR_COPY_SCENE() { }

        public static GC_UPDATE_SOULSTAR_COPY_SCENE Deserialize(global::System.IO.Stream stream)
        {
            GC_UPDATE_SOULSTAR_COPY_SCENE instance = new GC_UPDATE_SOULSTAR_COPY_SCENE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_UPDATE_SOULSTAR_COPY_SCENE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_UPDATE_SOULSTAR_COPY_SCENE instance = new GC_UPDATE_SOULSTAR_COPY_SCENE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_UPDATE_SOULSTAR_COPY_SCENE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_UPDATE_SOULSTAR_COPY_SCENE instance = new GC_UPDATE_SOULSTAR_COPY_SCENE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_UPDATE_SOULSTAR_COPY_SCENE Deserialize(byte[] buffer)
        {
            GC_UPDATE_SOULSTAR_COPY_SCENE instance = new GC_UPDATE_SOULSTAR_COPY_SCENE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_UPDATE_SOULSTAR_COPY_SCENE Deserialize(byte[] buffer, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads until end of stream. Each tag 10 (field 1, wire type 2, length-delimited) adds one
        /// record, and tag 16 (field 2, varint) sets the cooldown.
        /// </summary>
        public static GC_UPDATE_SOULSTAR_COPY_SCENE Deserialize(global::System.IO.Stream stream, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            // A new list is installed only when progress is null, which also raises has_progress.
            // Otherwise records are appended to what the list already holds, so an instance read
            // twice ends up with the records of both reads.
            if (instance.progress == null)
                instance.progress = new scg::List<_CopySceneProgress>();
            while (true)
            {
                int tag = stream.ReadByte();

                switch (tag)
                {
                    case -1:
                        return instance;

                    case 10:
                        // Each record carries its own length prefix, so the nested read stops at
                        // the record's end and control returns here for the next outer tag. Three
                        // tag-10 entries give a list of three records in wire order.
                        instance.progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // The 64-bit varint is cast straight to long, so a negative value that
                        // Serialize wrote through the ulong cast comes back unchanged.
                        instance.forceExitBattleTimeCd = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte starts the key of an unknown field; after the field-0
                        // check, SkipKey consumes its value so reading stays aligned on keys.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// Reads an outer message preceded by its varint length. Nested records stay within their
        /// own prefixes, and the outer limit is checked again before each further tag.
        /// </summary>
        public static GC_UPDATE_SOULSTAR_COPY_SCENE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            if (instance.progress == null)
                instance.progress = new scg::List<_CopySceneProgress>();
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Converts the prefix into an absolute end position measured from just after the
            // prefix.
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on the limit is success. Overshooting means a record or value ran
                // past the declared length, which raises an exception.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    // Running out of stream before the declared length means the message was cut
                    // short.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 10:
                        instance.progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.forceExitBattleTimeCd = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count; otherwise this matches the length-prefixed reader,
        /// including appending to an existing list.
        /// </summary>
        public static GC_UPDATE_SOULSTAR_COPY_SCENE DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            if (instance.progress == null)
                instance.progress = new scg::List<_CopySceneProgress>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 10:
                        instance.progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.forceExitBattleTimeCd = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes every record of a non-null list whether or not has_progress is set, then the
        /// cooldown if its flag is set. A null or empty list contributes no bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            if (instance.progress != null)
            {
                foreach (_CopySceneProgress element in instance.progress)
                {
                    stream.WriteByte(10);
                    // Each record is encoded into a scratch stream first, because its byte length
                    // must be written as a varint before the record itself.
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        _CopySceneProgress.Serialize(ms, element);
                        uint recordSize = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, recordSize);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only recordSize bytes are copied out.
                        stream.Write(ms.GetBuffer(), 0, (int)recordSize);
                    }
                }
            }
            if (instance.has_forceExitBattleTimeCd == true)
            {
                stream.WriteByte(16);
                // A negative cooldown is sign-extended by the ulong cast and takes ten bytes on
                // the wire. The long cast in the readers restores it.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.forceExitBattleTimeCd);
            }
        }

        public static byte[] SerializeToBytes(GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the body first because its varint length has to come before it;
        /// DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_SOULSTAR_COPY_SCENE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }



        public bool has_progress
        {
            get { return m_isHave_progress; }
        }

        /// <summary>
        /// Assigning any list, even null or an empty one, raises has_progress. The getter hands out
        /// the stored list itself, so a caller that adds to it changes this message.
        /// </summary>
        public scg::List<_CopySceneProgress> progress
        {
            get { return m_progress; }
            set
            {
                m_progress = value;
                m_isHave_progress = true;
            }
        }

        public bool has_forceExitBattleTimeCd
        {
            get { return m_isHave_forceExitBattleTimeCd; }
        }

        /// <summary>
        /// Any assigned value, zero included, marks the cooldown as present, and Serialize then
        /// writes it under tag 16.
        /// </summary>
        public long forceExitBattleTimeCd
        {
            get { return m_forceExitBattleTimeCd; }
            set
            {
                m_forceExitBattleTimeCd = value;
                m_isHave_forceExitBattleTimeCd = true;
            }
        }
    }
}
