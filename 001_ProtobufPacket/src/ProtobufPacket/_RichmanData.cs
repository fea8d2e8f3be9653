/*
 * Encodes and decodes a protocol-buffer message of nine optional scalars and four repeated fields:
 * two lists of nested messages (_RichmanMagic, _RichmanScoreAwardRecord), a list of ulong and a
 * list of strings. Each scalar has a presence flag raised by its setter, and Serialize emits a
 * scalar only when that flag is set, but emits every element of each non-null list. The three
 * Deserialize families first apply defaults and make sure every list exists, then run the same
 * key-dispatch loop. They differ only in whether reading ends at end of stream, at a varint length
 * prefix or at a length the caller gives. Nested messages are read and written through their own
 * length-delimited methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class _RichmanData
    {
        public _RichmanData(){
        }

        /// <summary>
        /// Every scalar below follows this pattern: the has_ flag starts false, only the setter
        /// sets it, and nothing clears it.
        /// </summary>
        private bool m_isHave_IsDiceCleaned = false;
        private bool m_IsDiceCleaned;
        public bool has_IsDiceCleaned
        {
            get{
                return m_isHave_IsDiceCleaned;
            }
        }

        public bool IsDiceCleaned
        {
            get{
                return m_IsDiceCleaned;
            }
            set{
                m_IsDiceCleaned = value;
                m_isHave_IsDiceCleaned = true;
            }
        }

        private bool m_isHave_MapId = false;
        private int m_MapId;
        public bool has_MapId
        {
            get{
                return m_isHave_MapId;
            }
        }

        public int MapId
        {
            get{
                return m_MapId;
            }
            set{
                m_MapId = value;
                m_isHave_MapId = true;
            }
        }

        private bool m_isHave_CellId = false;
        private int m_CellId;
        public bool has_CellId
        {
            get{
                return m_isHave_CellId;
            }
        }

        public int CellId
        {
            get{
                return m_CellId;
            }
            set{
                m_CellId = value;
                m_isHave_CellId = true;
            }
        }

        private bool m_isHave_RemainGift = false;
        private int m_RemainGift;
        public bool has_RemainGift
        {
            get{
                return m_isHave_RemainGift;
            }
        }

        public int RemainGift
        {
            get{
                return m_RemainGift;
            }
            set{
                m_RemainGift = value;
                m_isHave_RemainGift = true;
            }
        }

        private bool m_isHave_Score = false;
        private int m_Score;
        public bool has_Score
        {
            get{
                return m_isHave_Score;
            }
        }

        public int Score
        {
            get{
                return m_Score;
            }
            set{
                m_Score = value;
                m_isHave_Score = true;
            }
        }
        /// <summary>
        /// Lists start empty and non-null. Their has_ flags are set only by the list setters; Add
        /// on the existing list leaves the flag false, and Serialize ignores these flags, writing
        /// whatever the list holds.
        /// </summary>
        private List<_RichmanMagic> m_MagicList = new List<_RichmanMagic>();
        private bool m_isHave_MagicList = false;
        public bool has_MagicList
        {
            get{
                return m_isHave_MagicList;
            }
        }

        public List<_RichmanMagic> MagicList
        {
            get{
                return m_MagicList;
            }
            set{
                m_MagicList = value;
                m_isHave_MagicList = true;
            }
        }

        private bool m_isHave_StopTimes = false;
        private int m_StopTimes;
        public bool has_StopTimes
        {
            get{
                return m_isHave_StopTimes;
            }
        }

        public int StopTimes
        {
            get{
                return m_StopTimes;
            }
            set{
                m_StopTimes = value;
                m_isHave_StopTimes = true;
            }
        }

        private bool m_isHave_UseMagicId = false;
        private int m_UseMagicId;
        public bool has_UseMagicId
        {
            get{
                return m_isHave_UseMagicId;
            }
        }

        public int UseMagicId
        {
            get{
                return m_UseMagicId;
            }
            set{
                m_UseMagicId = value;
                m_isHave_UseMagicId = true;
            }
        }
        private List<_RichmanScoreAwardRecord> m_ScoreAwardRecord = new List<_RichmanScoreAwardRecord>();
        private bool m_isHave_ScoreAwardRecord = false;
        public bool has_ScoreAwardRecord
        {
            get{
                return m_isHave_ScoreAwardRecord;
            }
        }

        public List<_RichmanScoreAwardRecord> ScoreAwardRecord
        {
            get{
                return m_ScoreAwardRecord;
            }
            set{
                m_ScoreAwardRecord = value;
                m_isHave_ScoreAwardRecord = true;
            }
        }

        private bool m_isHave_ReceiveDiceCount = false;
        private int m_ReceiveDiceCount;
        public bool has_ReceiveDiceCount
        {
            get{
                return m_isHave_ReceiveDiceCount;
            }
        }

        public int ReceiveDiceCount
        {
            get{
                return m_ReceiveDiceCount;
            }
            set{
                m_ReceiveDiceCount = value;
                m_isHave_ReceiveDiceCount = true;
            }
        }
        /// <summary>
        /// Field 11: written and read as one key plus one varint per element, not as a packed
        /// block.
        /// </summary>
        private List<ulong> m_PresentGuid = new List<ulong>();
        private bool m_isHave_PresentGuid = false;
        public bool has_PresentGuid
        {
            get{
                return m_isHave_PresentGuid;
            }
        }

        public List<ulong> PresentGuid
        {
            get{
                return m_PresentGuid;
            }
            set{
                m_PresentGuid = value;
                m_isHave_PresentGuid = true;
            }
        }
        /// <summary>
        /// Field 12: each string travels as UTF-8 bytes behind a length prefix.
        /// </summary>
        private List<string> m_PresentOpenId = new List<string>();
        private bool m_isHave_PresentOpenId = false;
        public bool has_PresentOpenId
        {
            get{
                return m_isHave_PresentOpenId;
            }
        }

        public List<string> PresentOpenId
        {
            get{
                return m_PresentOpenId;
            }
            set{
                m_PresentOpenId = value;
                m_isHave_PresentOpenId = true;
            }
        }

        private bool m_isHave_Version = false;
        private int m_Version;
        public bool has_Version
        {
            get{
                return m_isHave_Version;
            }
        }

        public int Version
        {
            get{
                return m_Version;
            }
            set{
                m_Version = value;
                m_isHave_Version = true;
            }
        }

        /// <summary>
        /// The convenience overloads allocate a fresh instance, so its lists start empty and
        /// decoded elements are the only ones present.
        /// </summary>
        public static _RichmanData Deserialize(Stream stream)
        {
            var instance = new _RichmanData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _RichmanData DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _RichmanData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _RichmanData DeserializeLength(Stream stream, int length)
        {
            var instance = new _RichmanData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _RichmanData Deserialize(byte[] buffer)
        {
            var instance = new _RichmanData();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static _RichmanData Deserialize(byte[] buffer, _RichmanData instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static _RichmanData Deserialize(Stream stream, _RichmanData instance)
        {
            // These defaults go through the setters, so has_MapId, has_CellId and has_UseMagicId
            // are true after any deserialize, even when the input lacked those fields, and a later
            // Serialize writes the defaults back out.
            instance.MapId = -1;
            instance.CellId = 1;
            // Lists are created only when null and never cleared, so deserializing into a reused
            // instance appends to its existing elements.
            if (instance.MagicList == null)
                instance.MagicList = new List<_RichmanMagic>();
            instance.UseMagicId = -1;
            if (instance.ScoreAwardRecord == null)
                instance.ScoreAwardRecord = new List<_RichmanScoreAwardRecord>();
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            while (true){
                // Reads until end of stream, so the stream must hold just this message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                break;
                switch (keyByte){
                    // Key bytes are field << 3 | wire type: 8 is field 1 as a varint, read as a
                    // bool.
                    case 8:
                        instance.IsDiceCleaned = ProtocolParser.ReadBool(stream);
                        continue;

                    // 16 is field 2; a value here replaces the -1 default set above, and is read
                    // as 64-bit then truncated to int.
                    case 16:
                        instance.MapId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 24 is field 3, replacing the default of 1.
                    case 24:
                        instance.CellId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 32 and 40 are fields 4 and 5, varints truncated to int.
                    case 32:
                        instance.RemainGift = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 50 is field 6 with wire type 2: one length-delimited _RichmanMagic per
                    // occurrence, appended in stream order.
                    case 50:
                        instance.MagicList.Add(_RichmanMagic.DeserializeLengthDelimited(stream));
                        continue;

                    case 56:
                        instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 64 is field 8, overwriting the -1 default.
                    case 64:
                        instance.UseMagicId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 74 is field 9, length-delimited: one _RichmanScoreAwardRecord per
                    // occurrence.
                    case 74:
                        instance.ScoreAwardRecord.Add(_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream));
                        continue;

                    case 80:
                        instance.ReceiveDiceCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    // 88 is field 11 holding a single varint element; a packed block for field 11
                    // has a different key byte and falls through to the skip path below.
                    case 88:
                        instance.PresentGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    // 98 is field 12, length-delimited, read as a string.
                    case 98:
                        instance.PresentOpenId.Add(ProtocolParser.ReadString(stream));
                        continue;

                    // 104 is field 13 (13 << 3 = 104), a varint.
                    case 104:
                        instance.Version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                // Unknown or multi-byte keys are decoded and skipped by wire type; field 0 means a
                // corrupt or misaligned stream.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _RichmanData DeserializeLengthDelimited(Stream stream, _RichmanData instance)
        {
            // Defaults and list setup happen before the length prefix is read, just as in the
            // prefix-less form.
            instance.MapId = -1;
            instance.CellId = 1;
            if (instance.MagicList == null)
                instance.MagicList = new List<_RichmanMagic>();
            instance.UseMagicId = -1;
            if (instance.ScoreAwardRecord == null)
                instance.ScoreAwardRecord = new List<_RichmanScoreAwardRecord>();
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            // Absolute end offset is the varint length plus the current Position: a prefix of 20
            // whose read ends at offset 5 gives a limit of 25.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true){
                // Ending exactly at the limit is the normal exit; overshooting means a field
                // crossed the declared boundary.
                if (stream.Position >= limit){
                    if (stream.Position == limit)
                    break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit contradicts the declared length and is treated as
                // an error.
                if (keyByte == -1)
                throw new EndOfStreamException();
                switch (keyByte){
                    case 8:
                        instance.IsDiceCleaned = ProtocolParser.ReadBool(stream);
                        continue;

                    case 16:
                        instance.MapId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
                        instance.CellId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 32:
                        instance.RemainGift = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 50:
                        instance.MagicList.Add(_RichmanMagic.DeserializeLengthDelimited(stream));
                        continue;

                    case 56:
                        instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 64:
                        instance.UseMagicId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 74:
                        instance.ScoreAwardRecord.Add(_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream));
                        continue;

                    case 80:
                        instance.ReceiveDiceCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 88:
                        instance.PresentGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 98:
                        instance.PresentOpenId.Add(ProtocolParser.ReadString(stream));
                        continue;

                    case 104:
                        instance.Version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _RichmanData DeserializeLength(Stream stream, int length, _RichmanData instance)
        {
            instance.MapId = -1;
            instance.CellId = 1;
            if (instance.MagicList == null)
                instance.MagicList = new List<_RichmanMagic>();
            instance.UseMagicId = -1;
            if (instance.ScoreAwardRecord == null)
                instance.ScoreAwardRecord = new List<_RichmanScoreAwardRecord>();
            if (instance.PresentGuid == null)
                instance.PresentGuid = new List<ulong>();
            if (instance.PresentOpenId == null)
                instance.PresentOpenId = new List<string>();
            // The caller gives the byte count, so no prefix is read and reading stops at Position
            // + length.
            long limit = stream.Position + length;
            while (true){
                if (stream.Position >= limit){
                    if (stream.Position == limit)
                    break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                throw new EndOfStreamException();
                switch (keyByte){
                    case 8:
                        instance.IsDiceCleaned = ProtocolParser.ReadBool(stream);
                        continue;

                    case 16:
                        instance.MapId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 24:
                        instance.CellId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 32:
                        instance.RemainGift = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 40:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 50:
                        instance.MagicList.Add(_RichmanMagic.DeserializeLengthDelimited(stream));
                        continue;

                    case 56:
                        instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 64:
                        instance.UseMagicId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 74:
                        instance.ScoreAwardRecord.Add(_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream));
                        continue;

                    case 80:
                        instance.ReceiveDiceCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 88:
                        instance.PresentGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    case 98:
                        instance.PresentOpenId.Add(ProtocolParser.ReadString(stream));
                        continue;

                    case 104:
                        instance.Version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }



        public static void Serialize(Stream stream, _RichmanData instance)
        {
            // Fields go out in ascending field-number order; int scalars are cast to ulong with
            // sign extension, so negative values such as the -1 default take ten bytes.
            if (instance.has_IsDiceCleaned)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteBool(stream, instance.IsDiceCleaned);
            }
            if (instance.has_MapId)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MapId);
            }
            if (instance.has_CellId)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CellId);
            }
            if (instance.has_RemainGift)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainGift);
            }
            if (instance.has_Score)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            // A list is written whenever it is non-null, one key per element; an empty list writes
            // nothing at all.
            if (instance.MagicList != null)    
            {
                foreach (var item in instance.MagicList)
                {
                    stream.WriteByte(50);
                    // Each item is serialized into its own MemoryStream first so its size is known
                    // before the length prefix. GetBuffer exposes the internal array, which can be
                    // longer than the data, so only size bytes are copied.
                    using(var ms = new MemoryStream()){
                        _RichmanMagic.Serialize(ms, item);
                        uint size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
            if (instance.has_StopTimes)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.StopTimes);
            }
            if (instance.has_UseMagicId)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.UseMagicId);
            }
            if (instance.ScoreAwardRecord != null)    
            {
                // Same per-item sizing and prefixing as the MagicList loop above, under key 74.
                foreach (var item in instance.ScoreAwardRecord)
                {
                    stream.WriteByte(74);
                    using(var ms = new MemoryStream()){
                        _RichmanScoreAwardRecord.Serialize(ms, item);
                        uint size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
            if (instance.has_ReceiveDiceCount)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ReceiveDiceCount);
            }
            if (instance.PresentGuid != null)    
            {
                foreach (var item in instance.PresentGuid)
                {
                    // Unpacked form: the key byte is repeated before every value.
                    stream.WriteByte(88);
                    ProtocolParser.WriteUInt64(stream, item);
                }
            }
            if (instance.PresentOpenId != null)    
            {
                foreach (var item in instance.PresentOpenId)
                {
                    stream.WriteByte(98);
                    // WriteBytes writes a length prefix followed by the UTF-8 bytes, the layout
                    // that ReadString decodes on the read side.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(item));
                }
            }
            if (instance.has_Version)
            {
                stream.WriteByte(104);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Version);
            }
        }

        public static byte[] SerializeToBytes(_RichmanData instance)
        {
            // ToArray copies only the written bytes, unlike GetBuffer.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _RichmanData instance)
        {
            // Serializing to an array first gives the exact length for the varint prefix that
            // DeserializeLengthDelimited reads.
            var data = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
