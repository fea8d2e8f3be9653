/*
 * Carries a preview of a draw-card room as protocol buffer fields and converts it to and from wire
 * format with ProtocolParser. The fields are room and member counts, leader values and three
 * repeated int or ulong lists. Each scalar has a private value and a has_ flag that its setter
 * raises. Serialize writes a scalar only when its flag is set, writes LeaderName when it is
 * non-null, and writes every list element with its own key. All Deserialize overloads end in one
 * of three loops, which differ only in where the message stops: at the end of the stream, at a
 * varint length prefix, or after a caller-given length.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class _DrawCardRoomPreview
    {
        /// <summary>
        /// Setters raise the has_ flags and nothing lowers them. Assigning 0 still marks a field
        /// present, so Serialize will emit it.
        /// </summary>
        private bool m_isHave_RoomId;
        public bool has_RoomId
        {
            get { return m_isHave_RoomId; }
        }

        private int m_RoomId;
        public int RoomId
        {
            get { return m_RoomId; }
            set
            {
                m_RoomId = value;
                m_isHave_RoomId = true;
            }
        }

        private bool m_isHave_MemberCount;
        public bool has_MemberCount
        {
            get { return m_isHave_MemberCount; }
        }

        private int m_MemberCount;
        public int MemberCount
        {
            get { return m_MemberCount; }
            set
            {
                m_MemberCount = value;
                m_isHave_MemberCount = true;
            }
        }

        private bool m_isHave_LeaderGuid;
        public bool has_LeaderGuid
        {
            get { return m_isHave_LeaderGuid; }
        }

        private ulong m_LeaderGuid;
        public ulong LeaderGuid
        {
            get { return m_LeaderGuid; }
            set
            {
                m_LeaderGuid = value;
                m_isHave_LeaderGuid = true;
            }
        }

        private bool m_isHave_LeaderName;
        public bool has_LeaderName
        {
            get { return m_isHave_LeaderName; }
        }

        /// <summary>
        /// Serialize does not consult this field's flag. It writes the name whenever it is
        /// non-null, so setting it to null raises the flag yet emits nothing.
        /// </summary>
        private string m_LeaderName;
        public string LeaderName
        {
            get { return m_LeaderName; }
            set
            {
                m_LeaderName = value;
                m_isHave_LeaderName = true;
            }
        }

        private bool m_isHave_LeaderIcon;
        public bool has_LeaderIcon
        {
            get { return m_isHave_LeaderIcon; }
        }

        private ulong m_LeaderIcon;
        public ulong LeaderIcon
        {
            get { return m_LeaderIcon; }
            set
            {
                m_LeaderIcon = value;
                m_isHave_LeaderIcon = true;
            }
        }

        /// <summary>
        /// The list flags rise only when a whole list is assigned. Adding items through the getter,
        /// or during parsing, leaves them false, and Serialize checks for null instead.
        /// </summary>
        private bool m_isHave_PaperCount;
        public bool has_PaperCount
        {
            get { return m_isHave_PaperCount; }
        }

        /// <summary>
        /// Starts empty so that Add works on a new instance. The setter can still replace it with
        /// null, which the guards at the top of each Deserialize loop repair.
        /// </summary>
        private List<int> m_PaperCount = new List<int>();
        public List<int> PaperCount
        {
            get { return m_PaperCount; }
            set
            {
                m_PaperCount = value;
                m_isHave_PaperCount = true;
            }
        }

        private bool m_isHave_MemberIcon;
        public bool has_MemberIcon
        {
            get { return m_isHave_MemberIcon; }
        }

        /// <summary>
        /// MemberIcon holds ulong values that are stored as read, while the two int lists truncate
        /// each element from a 64-bit varint.
        /// </summary>
        private List<ulong> m_MemberIcon = new List<ulong>();
        public List<ulong> MemberIcon
        {
            get { return m_MemberIcon; }
            set
            {
                m_MemberIcon = value;
                m_isHave_MemberIcon = true;
            }
        }

        private bool m_isHave_MemberHeadFrame;
        public bool has_MemberHeadFrame
        {
            get { return m_isHave_MemberHeadFrame; }
        }

        private List<int> m_MemberHeadFrame = new List<int>();
        public List<int> MemberHeadFrame
        {
            get { return m_MemberHeadFrame; }
            set
            {
                m_MemberHeadFrame = value;
                m_isHave_MemberHeadFrame = true;
            }
        }

        private bool m_isHave_LeaderAugurId;
        public bool has_LeaderAugurId
        {
            get { return m_isHave_LeaderAugurId; }
        }

        private int m_LeaderAugurId;
        public int LeaderAugurId
        {
            get { return m_LeaderAugurId; }
            set
            {
                m_LeaderAugurId = value;
                m_isHave_LeaderAugurId = true;
            }
        }

        private bool m_isHave_LeaderHeadFrame;
        public bool has_LeaderHeadFrame
        {
            get { return m_isHave_LeaderHeadFrame; }
        }

        private int m_LeaderHeadFrame;
        public int LeaderHeadFrame
        {
            get { return m_LeaderHeadFrame; }
            set
            {
                m_LeaderHeadFrame = value;
                m_isHave_LeaderHeadFrame = true;
            }
        }

        private bool m_isHave_LeaderAugurCount;
        public bool has_LeaderAugurCount
        {
            get { return m_isHave_LeaderAugurCount; }
        }

        private int m_LeaderAugurCount;
        public int LeaderAugurCount
        {
            get { return m_LeaderAugurCount; }
            set
            {
                m_LeaderAugurCount = value;
                m_isHave_LeaderAugurCount = true;
            }
        }

        private bool m_isHave_EnterType;
        public bool has_EnterType
        {
            get { return m_isHave_EnterType; }
        }

        private int m_EnterType;
        public int EnterType
        {
            get { return m_EnterType; }
            set
            {
                m_EnterType = value;
                m_isHave_EnterType = true;
            }
        }

        public _DrawCardRoomPreview()
        {
        }

        public static _DrawCardRoomPreview Deserialize(Stream stream)
        {
            _DrawCardRoomPreview instance = new _DrawCardRoomPreview();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Creates a new instance and reads one length-prefixed message. On success the stream is
        /// left just after that message.
        /// </summary>
        public static _DrawCardRoomPreview DeserializeLengthDelimited(Stream stream)
        {
            _DrawCardRoomPreview instance = new _DrawCardRoomPreview();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        /// <summary>
        /// Creates a new instance and reads exactly length bytes from the current position.
        /// </summary>
        public static _DrawCardRoomPreview DeserializeLength(Stream stream, int length)
        {
            _DrawCardRoomPreview instance = new _DrawCardRoomPreview();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message, because the end of the stream is where parsing
        /// stops.
        /// </summary>
        public static _DrawCardRoomPreview Deserialize(byte[] buffer)
        {
            _DrawCardRoomPreview instance = new _DrawCardRoomPreview();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Parses into an existing instance. Fields the buffer lacks keep their earlier values, and
        /// list items are appended to what the lists already hold.
        /// </summary>
        public static _DrawCardRoomPreview Deserialize(byte[] buffer, _DrawCardRoomPreview instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }

            return instance;
        }

        /// <summary>
        /// Parses until the stream ends. On a reused instance the scalars are overwritten but the
        /// lists are appended to, so parsing the same bytes twice into one object doubles the list
        /// contents.
        /// </summary>
        public static _DrawCardRoomPreview Deserialize(Stream stream, _DrawCardRoomPreview instance)
        {
            // Assigning a new list through the setter also raises has_PaperCount. This happens
            // only when the list had been set to null.
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            if(instance.MemberIcon == null)
                instance.MemberIcon = new List<ulong>();
            if(instance.MemberHeadFrame == null)
                instance.MemberHeadFrame = new List<int>();

            while (true)
            {
                int keyByte = stream.ReadByte();
                // An end of stream between fields is the normal end of the message for this
                // overload.
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Each case matches a one-byte key, which is the field number shifted left by
                    // 3 plus the wire type. 8, 16 and 24 are fields 1 to 3 as varints, 34 is field
                    // 4 with wire type 2 (32 + 2), and 40 to 96 are fields 5 to 12 as varints.
                    case 8:
                        // Int fields are read as 64-bit varints and truncated. A negative value
                        // written as ten bytes, such as -1 sent as 0xFFFFFFFFFFFFFFFF, becomes -1
                        // again after the cast.
                        instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // LeaderGuid and LeaderIcon are stored as ulong, so they are taken without
                        // truncation.
                        instance.LeaderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // Wire type 2 means a varint length followed by that many bytes, which
                        // ReadString turns into the string.
                        instance.LeaderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.LeaderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // Repeated fields arrive as one key per element and are appended in stream
                        // order. A packed block for field 6 would carry key 50, reach the default
                        // branch and be skipped.
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.MemberIcon.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.MemberHeadFrame.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LeaderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Bytes not listed above are decoded as a full key, which can span several
                        // bytes. Field 0 is rejected, and any other field is skipped by its wire
                        // type, so unknown fields are tolerated.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// The varint prefix gives the body length, which is added to the position after the prefix
        /// to get the absolute end, so the stream must support Position.
        /// </summary>
        public static _DrawCardRoomPreview DeserializeLengthDelimited(Stream stream, _DrawCardRoomPreview instance)
        {
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            if(instance.MemberIcon == null)
                instance.MemberIcon = new List<ulong>();
            if(instance.MemberHeadFrame == null)
                instance.MemberHeadFrame = new List<int>();

            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Unlike the end-of-stream loop, reaching the end here is an error, because the
                // prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.LeaderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.LeaderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.LeaderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.MemberIcon.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.MemberHeadFrame.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LeaderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A field that crossed the computed end leaves Position beyond it. For example, with
            // an end of 10, a string that finishes at 12 leaves Position at 12.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same as the length-delimited loop, except that the caller passes the body length and no
        /// prefix is read.
        /// </summary>
        public static _DrawCardRoomPreview DeserializeLength(Stream stream, int length, _DrawCardRoomPreview instance)
        {
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            if(instance.MemberIcon == null)
                instance.MemberIcon = new List<ulong>();
            if(instance.MemberHeadFrame == null)
                instance.MemberHeadFrame = new List<int>();

            // length is an int byte count, so one call covers at most int.MaxValue bytes. A length
            // of 0 reads no fields.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.RoomId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.LeaderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.LeaderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.LeaderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.MemberIcon.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.MemberHeadFrame.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.LeaderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Fields are written in ascending field-number order. Ints are widened to ulong before
        /// encoding, so a negative value takes ten varint bytes: RoomId = -1 writes 0x08 followed
        /// by ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, _DrawCardRoomPreview instance)
        {
            if (instance.has_RoomId)
            {
                stream.WriteByte((byte)8);
                // The has_ flag, not the value, decides whether the field is written, so a flagged
                // zero still costs two bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.RoomId);
            }
            if (instance.has_MemberCount)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberCount);
            }
            if (instance.has_LeaderGuid)
            {
                stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, instance.LeaderGuid);
            }
            // The name is UTF-8 encoded and written as a length-prefixed byte block under key 34.
            // An empty string still emits the key and a zero length.
            if (instance.LeaderName != null)
            {
                stream.WriteByte((byte)34);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LeaderName));
            }
            if (instance.has_LeaderIcon)
            {
                stream.WriteByte((byte)40);
                ProtocolParser.WriteUInt64(stream, instance.LeaderIcon);
            }
            // Lists are written unpacked, with each element under its own key byte: three
            // PaperCount entries produce three 0x30 keys. An empty list writes nothing.
            if (instance.PaperCount != null)
            {
                foreach (var element in instance.PaperCount)
                {
                    stream.WriteByte((byte)48);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.MemberIcon != null)
            {
                foreach (var element in instance.MemberIcon)
                {
                    stream.WriteByte((byte)56);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.MemberHeadFrame != null)
            {
                foreach (var element in instance.MemberHeadFrame)
                {
                    stream.WriteByte((byte)64);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            // Fields 9 to 12 come after the lists, which keeps the output in field-number order.
            if (instance.has_LeaderAugurId)
            {
                stream.WriteByte((byte)72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaderAugurId);
            }
            if (instance.has_LeaderHeadFrame)
            {
                stream.WriteByte((byte)80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaderHeadFrame);
            }
            if (instance.has_LeaderAugurCount)
            {
                stream.WriteByte((byte)88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaderAugurCount);
            }
            if (instance.has_EnterType)
            {
                stream.WriteByte((byte)96);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.EnterType);
            }

        }

        /// <summary>
        /// Collects the encoded fields in a MemoryStream and copies them out. The bytes carry no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_DrawCardRoomPreview instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _DrawCardRoomPreview instance)
        {
            // The message is fully encoded before writing because the varint length prefix must
            // come first. The result is the layout that DeserializeLengthDelimited reads.
            byte[] buffer = _DrawCardRoomPreview.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
