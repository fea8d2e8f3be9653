/*
 * Converts a message made of three lists of nested messages and one optional nested message to and
 * from the protocol buffer wire format. Every field uses wire type 2, so on the wire each nested
 * value is a length prefix followed by that type's own encoding. Reading passes the stream to the
 * nested type's DeserializeLengthDelimited. As in the flat messages, three loops share one field
 * switch and stop at end of stream, at a prefixed length, or at a length the caller gives.
 * Serialize encodes each nested value into a temporary MemoryStream to learn its size, then writes
 * the prefix and the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBSoulStarCopySceneInfo
    {
        public _DBSoulStarCopySceneInfo() {}
        /// <summary>
        /// Each flag is set only by assigning the matching property; appending elements to a list
        /// during reading does not change it.
        /// </summary>
        bool m_isHave_Progress = false;
        private List<_CopySceneProgress> m_Progress = new List<_CopySceneProgress>();
        bool m_isHave_Data = false;
        private List<_DBSoulstarSceneCopyOfflineDefenceData> m_Data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
        bool m_isHave_team = false;
        private List<_DBSoulStarOfflineteam> m_team = new List<_DBSoulStarOfflineteam>();
        bool m_isHave_history = false;
        /// <summary>
        /// history starts null rather than empty, and null means absent: Serialize writes field 4
        /// only when history is non-null.
        /// </summary>
        _DBSoulstarSceneCopyOfflineDefenceResults m_history = null;

        /// <summary>
        /// Reads until end of stream, so the stream must end exactly where this message ends.
        /// </summary>
        public static _DBSoulStarCopySceneInfo Deserialize(Stream stream)
        {
            var instance = new _DBSoulStarCopySceneInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects its own length prefix, which lets this message sit among other data in a stream
        /// and be read without running to the end.
        /// </summary>
        public static _DBSoulStarCopySceneInfo DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _DBSoulStarCopySceneInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBSoulStarCopySceneInfo DeserializeLength(Stream stream, int length)
        {
            var instance = new _DBSoulStarCopySceneInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBSoulStarCopySceneInfo Deserialize(byte[] buffer)
        {
            var instance = new _DBSoulStarCopySceneInfo();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance, so the list fields grow and an existing history is
        /// filled in place rather than replaced.
        /// </summary>
        public static _DBSoulStarCopySceneInfo Deserialize(byte[] buffer, _DBSoulStarCopySceneInfo instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBSoulStarCopySceneInfo Deserialize(Stream stream, _DBSoulStarCopySceneInfo instance)
        {
            // Only the lists are restored when null; history stays null until field 4 is seen.
            if(instance.Progress == null)
                instance.Progress = new List<_CopySceneProgress>();
            if(instance.Data == null)
                instance.Data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            if(instance.team == null)
                instance.team = new List<_DBSoulStarOfflineteam>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // Key bytes 10, 18, 26 and 34 are fields 1 to 4 with wire type 2, for example
                    // 34 = (4 << 3) | 2; each list element arrives as its own keyed entry.
                    case 10:
                        // Each entry creates a new element object and appends it, so elements keep
                        // the order in which they were written.
                        instance.Progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        instance.Data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.team.Add(_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream));
                        continue;
                    // Field 4 holds a single message: its first occurrence creates the object
                    // through the setter, which sets has_history, and a later occurrence is read
                    // into that same object rather than replacing it.
                    case 34:
                        if(instance.history == null)
                            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
                        continue;
                    default:
                        // Other keys are skipped, including a known field number sent with a
                        // different wire type, such as field 1 as a varint (key byte 8).
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field 0 is never valid, so this points to misaligned or corrupt input
                        // rather than an unknown field.
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBSoulStarCopySceneInfo DeserializeLengthDelimited(Stream stream, _DBSoulStarCopySceneInfo instance)
        {
            if(instance.Progress == null)
                instance.Progress = new List<_CopySceneProgress>();
            if(instance.Data == null)
                instance.Data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            if(instance.team == null)
                instance.team = new List<_DBSoulStarOfflineteam>();
            // Limit example: a prefix of 300 is a two-byte varint, so when it is read from
            // position 0, Position becomes 2 and the body ends at 302.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // The nested readers move Position themselves; if one finishes beyond the limit,
                // the outer prefix and the nested data disagree and reading fails.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
        
                // Running out of input before the limit throws, unlike the unbounded reader, which
                // treats end of stream as a normal finish.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        instance.Progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        instance.Data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.team.Add(_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        if(instance.history == null)
                            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBSoulStarCopySceneInfo DeserializeLength(Stream stream, int length, _DBSoulStarCopySceneInfo instance)
        {
            if(instance.Progress == null)
                instance.Progress = new List<_CopySceneProgress>();
            if(instance.Data == null)
                instance.Data = new List<_DBSoulstarSceneCopyOfflineDefenceData>();
            if(instance.team == null)
                instance.team = new List<_DBSoulStarOfflineteam>();
            // No prefix is read here; length must cover exactly the body bytes from the current
            // position.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        instance.Progress.Add(_CopySceneProgress.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        instance.Data.Add(_DBSoulstarSceneCopyOfflineDefenceData.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.team.Add(_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        if(instance.history == null)
                            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes the fields in number order: every Progress element, then Data, then team, then
        /// history. Null lists and a null history write nothing, and the has-flags are not
        /// consulted.
        /// </summary>
        public static void Serialize(Stream stream, _DBSoulStarCopySceneInfo instance)
        {
            if(instance.Progress != null)
            {
                foreach(_CopySceneProgress element in instance.Progress)
                {
                    // The key byte can go out at once, but the length prefix has to wait until the
                    // element is encoded, hence the temporary stream.
                    stream.WriteByte(10);
                    using(var ms = new MemoryStream())
                    {
                        _CopySceneProgress.Serialize(ms, element);
                        // A new stream per element means ms.Length is the encoded size of this
                        // element alone.
                        uint packedSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, packedSize);
                        // GetBuffer returns the stream's internal array, which may be longer than
                        // what was written, so only packedSize bytes are copied out, and the extra
                        // array ToArray would create is not needed.
                        stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                    }
                }
            }

            if(instance.Data != null)
            {
                foreach(_DBSoulstarSceneCopyOfflineDefenceData element in instance.Data)
                {
                    stream.WriteByte(18);
                    using(var ms = new MemoryStream())
                    {
                        _DBSoulstarSceneCopyOfflineDefenceData.Serialize(ms, element);
                        uint packedSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, packedSize);
                        stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                    }
                }
            }

            if(instance.team != null)
            {
                foreach(_DBSoulStarOfflineteam element in instance.team)
                {
                    stream.WriteByte(26);
                    using(var ms = new MemoryStream())
                    {
                        _DBSoulStarOfflineteam.Serialize(ms, element);
                        uint packedSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, packedSize);
                        stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                    }
                }
            }

            // history is checked for null, not its flag, so a non-null history that encodes to
            // zero bytes is still written as key 34 followed by a length of 0.
            if(instance.history != null)
            {
                stream.WriteByte(34);
                using(var ms = new MemoryStream())
                {
                    _DBSoulstarSceneCopyOfflineDefenceResults.Serialize(ms, instance.history);
                    uint packedSize = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
        }

        /// <summary>
        /// ToArray returns only the bytes written, not the stream's whole internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(_DBSoulStarCopySceneInfo instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the whole message into an array, then writes its length and the bytes, which is
        /// the layout DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBSoulStarCopySceneInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True only after Progress is assigned, not after elements are read into the list the
        /// instance started with.
        /// </summary>
        public bool has_Progress
        {
            get{ return m_isHave_Progress; }
        }


        public List<_CopySceneProgress> Progress
        {
            get{ return m_Progress; }
            // Assigning null is allowed and sets the flag; Serialize then skips the field, and the
            // next read replaces it with an empty list.
            set{ m_Progress = value; m_isHave_Progress = true; }
        }

        public bool has_Data
        {
            get{ return m_isHave_Data; }
        }


        public List<_DBSoulstarSceneCopyOfflineDefenceData> Data
        {
            get{ return m_Data; }
            set{ m_Data = value; m_isHave_Data = true; }
        }

        public bool has_team
        {
            get{ return m_isHave_team; }
        }


        public List<_DBSoulStarOfflineteam> team
        {
            get{ return m_team; }
            set{ m_team = value; m_isHave_team = true; }
        }

        /// <summary>
        /// Becomes true when history is read or assigned, even if null is assigned; Serialize
        /// decides by the null check, not by this flag.
        /// </summary>
        public bool has_history
        {
            get{ return m_isHave_history; }
        }

        public _DBSoulstarSceneCopyOfflineDefenceResults history
        {
            get{ return m_history; }
            set{ m_history = value; m_isHave_history = true; }
        }


    }

}
