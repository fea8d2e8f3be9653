/*
 * Encodes and decodes three protocol-buffer messages by hand with SilentOrbit's ProtocolParser.
 * The first is a record holding a level, a time, a nested team message and a list of booleans. The
 * second wraps one such record, and the third carries a result code plus any number of records.
 * Each class offers three decoders that share one key-dispatch loop: one reads to the end of the
 * stream, one reads a varint length prefix and stops at that boundary, and one stops after a byte
 * count the caller gives. Embedded records are encoded into a scratch MemoryStream so their byte
 * length can be written first, and they are read back through the nested type's length-delimited
 * decoder.
 */
using System.Collections.Generic;

namespace ProtobufPacket
{
    /// <summary>
    /// Record stored as wire field 1 (level, varint), field 2 (time, varint), field 4 (guids,
    /// embedded message) and field 5 (results, one varint per boolean); each member pairs with a
    /// has_ flag raised by its setter.
    /// </summary>
    [System.Serializable]
    public class _DBSoulstarSceneCopyOfflineDefenceData
    {

        /// <summary>
        /// Presence flags are set only inside the property setters, so both decoding a field and
        /// assigning it from code mark it present; nothing in this class clears them again.
        /// </summary>
        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_time;
        private long m_time;
        private bool m_isHave_guids;
        private _DBSoulStarOfflineteam m_guids;
        private bool m_isHave_results;
        /// <summary>
        /// The list is created up front, so results is non-null on a new instance while has_results
        /// stays false until the setter runs.
        /// </summary>
        private List<bool> m_results = new List<bool>();
        public _DBSoulstarSceneCopyOfflineDefenceData()
        {
        }

        // Static methods ///////////////////////////////


        public static _DBSoulstarSceneCopyOfflineDefenceData Deserialize(System.IO.Stream stream)
        {
            // Delegates to the stream overload, which reads until ReadByte returns -1, so
            // everything left in the stream is taken as one message.
            _DBSoulstarSceneCopyOfflineDefenceData instance = new _DBSoulstarSceneCopyOfflineDefenceData();
            _DBSoulstarSceneCopyOfflineDefenceData.Deserialize(stream, instance);
            return instance;
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            // Expects a varint byte count before the body; the stream must support Position,
            // because the decoder compares its position against the computed limit.
            _DBSoulstarSceneCopyOfflineDefenceData instance = new _DBSoulstarSceneCopyOfflineDefenceData();
            _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData DeserializeLength(System.IO.Stream stream, int length)
        {
            // Reads exactly length bytes with no prefix, so the caller must already have consumed
            // any length that precedes the body.
            _DBSoulstarSceneCopyOfflineDefenceData instance = new _DBSoulstarSceneCopyOfflineDefenceData();
            _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData Deserialize(byte[] buffer)
        {
            _DBSoulstarSceneCopyOfflineDefenceData instance = new _DBSoulstarSceneCopyOfflineDefenceData();
            // The whole array is one message; the MemoryStream is disposed once decoding returns,
            // and the filled instance outlives it.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _DBSoulstarSceneCopyOfflineDefenceData.Deserialize(ms, instance);
            return instance;
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData Deserialize(byte[] buffer, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            // Merges the array into an existing instance: scalars that appear are overwritten,
            // guids is merged and results entries are appended to what is already there.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return _DBSoulstarSceneCopyOfflineDefenceData.Deserialize(ms, instance);
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData Deserialize(System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            // Restores a list if a caller set results to null; because this goes through the
            // setter, that case also turns has_results true.
            if(instance.results == null)
                instance.results = new List<bool>();
            // One iteration per field; reaching the end of the stream is the normal way out here,
            // whereas the bounded decoders below throw on it.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each case is a whole one-byte protobuf key, (field << 3) | wireType: 8 is field
                // 1 varint, 16 field 2 varint, 34 field 4 length-delimited, 40 field 5 varint.
                // Keys for fields up to 15 fit in one byte, so they match without varint decoding.
                switch (keyByte)
                {
                    case 8:
                        // The int is read as a 64-bit varint and truncated, which recovers
                        // negatives that Serialize sign-extends: level -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF in ten bytes, and its low 32 bits cast back to -1. A
                        // repeated key overwrites, so the last value wins.
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Same 64-bit varint as level; the long-to-ulong casts on both sides keep
                        // all 64 bits, so no value is lost.
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // A second occurrence of field 4 is merged into the existing team object
                        // rather than replacing it, in line with protobuf's rule for embedded
                        // messages.
                        if (instance.guids == null)
                            instance.guids = _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance.guids);
                        continue;
                    case 40:
                        // Each occurrence appends one flag and the list is never cleared, so
                        // decoding into a reused instance accumulates entries.
                        instance.results.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                // Any other key, including a multi-byte one, is completed from its first byte by
                // ReadKey, and its payload is skipped according to its wire type, so unknown
                // fields do not stop decoding.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so seeing it means the stream is
                // corrupt or the reader has lost alignment.
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DBSoulstarSceneCopyOfflineDefenceData DeserializeLengthDelimited(System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            if (instance.results == null)
                instance.results = new List<bool>();
            // The prefix counts bytes from where the body starts: if the length varint ends at
            // position 11 and says 5, limit becomes 16 and bytes 11 through 15 are decoded.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit leaves the stream at the next outer field; ending past
                // it means a field ran over the boundary, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                // Running out of data before limit is an error here, because the prefix promised
                // more bytes than the stream holds.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        if (instance.guids == null)
                            instance.guids = _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance.guids);
                        continue;
                    case 40:
                        instance.results.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBSoulstarSceneCopyOfflineDefenceData DeserializeLength(System.IO.Stream stream, int length, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            if (instance.results == null)
                instance.results = new List<bool>();
            // Same boundary check as the prefixed decoder, but the body length comes from the
            // caller instead of from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        if (instance.guids == null)
                            instance.guids = _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance.guids);
                        continue;
                    case 40:
                        instance.results.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {

            // level and time are written only when their has_ flags are set, so an explicitly
            // assigned zero is still sent, while a field that was never set is omitted.
            if (instance.has_level)
            {

                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }

            if (instance.has_time)
            {

                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
            }
            // guids is written whenever it is non-null, without consulting has_guids.
            if (instance.guids != null)
            {
                stream.WriteByte(34);
                // The embedded message goes into a scratch MemoryStream first, because its byte
                // length must appear on the wire before its bytes.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    _DBSoulStarOfflineteam.Serialize(ms, instance.guids);
                    uint size = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer exposes the stream's internal array, which can be longer than the
                    // data written, so only size bytes are copied out.
                    stream.Write(ms.GetBuffer(), 0, (int)size);
                }
            }
            // Booleans go out unpacked, each with its own key 40 and a one-byte varint; an empty
            // list writes nothing and decodes back as an empty list.
            if (instance.results != null)
            {
                foreach (bool ele in instance.results)
                {
                    stream.WriteByte(40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, ele);
                }
            }
        }

        /// <summary>
        /// ToArray returns a copy trimmed to the written length, with no length prefix, in the form
        /// the byte-array Deserialize overloads read.
        /// </summary>
        public static byte[] SerializeToBytes(_DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _DBSoulstarSceneCopyOfflineDefenceData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceData instance)
        {
            // The body is fully encoded first so its length can be written ahead of it; this is
            // the framing that DeserializeLengthDelimited expects.
            byte[] buffer = _DBSoulstarSceneCopyOfflineDefenceData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once level has been assigned or decoded; Serialize checks it to decide whether
        /// field 1 is written.
        /// </summary>
        public bool has_level
        {
            get { return m_isHave_level; }
        }

        public int level
        {
            get { return m_level; }
            set
            {
                m_level = value;
                m_isHave_level = true;
            }
        }

        public bool has_time
        {
            get { return m_isHave_time; }
        }

        /// <summary>
        /// Backs field 2; setting any value, zero included, marks it present for Serialize.
        /// </summary>
        public long time
        {
            get { return m_time; }
            set
            {
                m_time = value;
                m_isHave_time = true;
            }
        }

        public bool has_guids
        {
            get { return m_isHave_guids; }
        }

        public _DBSoulStarOfflineteam guids
        {
            get { return m_guids; }
            // Assigning null still raises has_guids, while Serialize looks only at whether the
            // value is non-null.
            set
            {
                m_guids = value;
                m_isHave_guids = true;
            }
        }

        public bool has_results
        {
            get { return m_isHave_results; }
        }

        public List<bool> results
        {
            get { return m_results; }
            // Replacing the list raises has_results; adding to the existing list through the
            // getter leaves the flag unchanged.
            set
            {
                m_results = value;
                m_isHave_results = true;
            }
        }

    }

    /// <summary>
    /// Message with a single field: key 10 is field 1, length-delimited, holding one defence-data
    /// record.
    /// </summary>
    [System.Serializable]
    public class CG_SOULSTAR_COPY_OFFLLINE_BEGIN
    {

        /// <summary>
        /// Raised by the data setter, including when a decoder creates the record; Serialize tests
        /// data for null instead.
        /// </summary>
        private bool m_isHave_data;
        private _DBSoulstarSceneCopyOfflineDefenceData m_data;

        public CG_SOULSTAR_COPY_OFFLLINE_BEGIN()
        {
        }

        // Static methods ///////////////////////////////


        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(System.IO.Stream stream)
        {
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN();
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(stream, instance);
            return instance;
        }

        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN();
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN();
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(byte[] buffer)
        {
            CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new CG_SOULSTAR_COPY_OFFLLINE_BEGIN();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                CG_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(ms, instance);
            return instance;
        }

        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(byte[] buffer, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return CG_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads to the end of the stream; any key other than 10 is skipped through ReadKey and
        /// SkipKey.
        /// </summary>
        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 10:
                        // A repeated field 1 merges into the existing record, so its scalars are
                        // overwritten and its results list grows.
                        if (instance.data == null)
                            instance.data = _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream, instance.data);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLengthDelimited(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // Same framing as the record's prefixed decoder: limit is the body length plus the
            // position just after the length varint.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.data == null)
                            instance.data = _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream, instance.data);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLength(System.IO.Stream stream, int length, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // The caller supplies the body length, and the decoder must end exactly on it or it
            // throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.data == null)
                            instance.data = _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream, instance.data);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // A null data writes nothing at all, so such a message encodes to zero bytes.
            if (instance.data != null)
            {
                stream.WriteByte(10);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // The record is encoded into a scratch stream so its size can precede it; its
                    // own has_ checks decide which of its fields appear.
                    _DBSoulstarSceneCopyOfflineDefenceData.Serialize(ms, instance.data);
                    uint size = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    stream.Write(ms.GetBuffer(), 0, (int)size);
                }
            }
        }

        public static byte[] SerializeToBytes(CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                CG_SOULSTAR_COPY_OFFLLINE_BEGIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // Produces the varint length followed by the body, which DeserializeLengthDelimited on
            // this class reads back.
            byte[] buffer = CG_SOULSTAR_COPY_OFFLLINE_BEGIN.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_data
        {
            get { return m_isHave_data; }
        }

        public _DBSoulstarSceneCopyOfflineDefenceData data
        {
            get { return m_data; }
            // Decoders assign through this setter when they first create the record, which raises
            // has_data.
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }

    }


    /// <summary>
    /// Response carrying ret as field 1 (varint, key 8) and any number of defence-data records as
    /// repeated field 2 (length-delimited, key 18).
    /// </summary>
    [System.Serializable]
    public class GC_SOULSTAR_COPY_OFFLLINE_BEGIN
    {

        private bool m_isHave_ret;
        private RESULT m_ret;
        private bool m_isHave_data;
        /// <summary>
        /// Starts as an empty list, so data is non-null on a new instance while has_data stays
        /// false.
        /// </summary>
        private List<_DBSoulstarSceneCopyOfflineDefenceData> m_data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
        public GC_SOULSTAR_COPY_OFFLLINE_BEGIN()
        {
        }

        // Static methods ///////////////////////////////


        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(System.IO.Stream stream)
        {
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new GC_SOULSTAR_COPY_OFFLLINE_BEGIN();
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new GC_SOULSTAR_COPY_OFFLLINE_BEGIN();
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new GC_SOULSTAR_COPY_OFFLLINE_BEGIN();
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(byte[] buffer)
        {
            GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance = new GC_SOULSTAR_COPY_OFFLLINE_BEGIN();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                GC_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(byte[] buffer, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return GC_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(ms, instance);
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN Deserialize(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // ret is reset before reading, so an absent field 1 decodes as RESULT.SUCCESS. Because
            // the reset goes through the setter, has_ret is true after every decode, even when
            // reusing an instance.
            instance.ret = RESULT.SUCCESS;
            if (instance.data == null)
                instance.data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // The varint is cast straight to the enum, so a number with no named
                        // RESULT member is kept as it is rather than rejected.
                        instance.ret = (RESULT)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each key-18 occurrence adds a new record; unlike the single embedded
                        // fields elsewhere in this code, records are never merged.
                        instance.data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLengthDelimited(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // Same reset and list setup as the unbounded decoder, done before the length prefix is
            // read.
            instance.ret = RESULT.SUCCESS;
            if (instance.data == null)
                instance.data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ret = (RESULT)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_SOULSTAR_COPY_OFFLLINE_BEGIN DeserializeLength(System.IO.Stream stream, int length, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            instance.ret = RESULT.SUCCESS;
            if (instance.data == null)
                instance.data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            // The limit is measured from the current position, so the stream must already sit at
            // the first body byte.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ret = (RESULT)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // ret is written only when its integer value is nonzero, regardless of has_ret, so a
            // ret whose value is 0 does not appear in the output.
            if ((int)instance.ret != 0)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
            }
            if (instance.data != null)
            {
                // Each record gets its own key and length prefix; a fresh scratch stream per
                // element keeps the sizes separate.
                foreach (_DBSoulstarSceneCopyOfflineDefenceData element in instance.data)
                {
                    stream.WriteByte(18);
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        _DBSoulstarSceneCopyOfflineDefenceData.Serialize(ms, element);
                        // The size is the element's encoded length alone, excluding the key byte
                        // and the prefix itself.
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                GC_SOULSTAR_COPY_OFFLLINE_BEGIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_BEGIN instance)
        {
            // Serializes the whole response to an array first so its byte count can be written as
            // the leading varint.
            byte[] buffer = GC_SOULSTAR_COPY_OFFLLINE_BEGIN.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_ret
        {
            get { return m_isHave_ret; }
        }

        public RESULT ret
        {
            get { return m_ret; }
            set
            {
                // Raises has_ret on every assignment, including the reset done by each decoder.
                m_ret = value;
                m_isHave_ret = true;
            }
        }

        public bool has_data
        {
            get { return m_isHave_data; }
        }

        public List<_DBSoulstarSceneCopyOfflineDefenceData> data
        {
            get { return m_data; }
            set
            {
                // Replacing the list raises has_data; the decoders only call this setter when data
                // was null.
                m_data = value;
                m_isHave_data = true;
            }
        }

    }
}
