/*
 * Holds one ranking entry: a repeated list of nested _SpotDiffRankMember messages and three
 * optional integers, converted to and from protobuf wire bytes. Each reading entry point first
 * makes sure MemberList is not null. It then reads either to the end of the stream or up to a byte
 * limit in DeserializeUntil, and ReadField assigns each recognized field. Members arrive as
 * length-delimited field 1 and are appended one per occurrence, so list order follows the input.
 * Serialize writes every member first, then each integer field whose presence flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class _SpotDiffRankItem
    {
        /// <summary>
        /// has_MemberList reports only this flag, which the MemberList setter raises. The list
        /// built by the initializer leaves it false, and appending members during reading never
        /// touches it.
        /// </summary>
        private bool m_isHave_MemberList;
        private bool m_isHave_Score;
        private int m_Score;
        private bool m_isHave_UseTime;
        private int m_UseTime;
        private bool m_isHave_CreateTime;
        private int m_CreateTime;
        /// <summary>
        /// The list is created up front so a new instance can take members right away.
        /// Deserializing into an existing instance appends to whatever list it already holds.
        /// </summary>
        private List<_SpotDiffRankMember> m_MemberList = new List<_SpotDiffRankMember>();

        public _SpotDiffRankItem()
        {
        }

        public static _SpotDiffRankItem Deserialize(Stream stream)
        {
            _SpotDiffRankItem instance = new _SpotDiffRankItem();
            Deserialize(stream, instance);
            return instance;
        }

        public static _SpotDiffRankItem DeserializeLengthDelimited(Stream stream)
        {
            _SpotDiffRankItem instance = new _SpotDiffRankItem();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _SpotDiffRankItem DeserializeLength(Stream stream, int length)
        {
            _SpotDiffRankItem instance = new _SpotDiffRankItem();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _SpotDiffRankItem Deserialize(byte[] buffer)
        {
            _SpotDiffRankItem instance = new _SpotDiffRankItem();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static _SpotDiffRankItem Deserialize(byte[] buffer, _SpotDiffRankItem instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static _SpotDiffRankItem Deserialize(Stream stream, _SpotDiffRankItem instance)
        {
            // The list can be null after null is assigned to MemberList. It is replaced here
            // because ReadField appends without checking. The replacement goes through the setter,
            // so it also raises has_MemberList.
            EnsureMemberList(instance);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static _SpotDiffRankItem DeserializeLengthDelimited(Stream stream, _SpotDiffRankItem instance)
        {
            EnsureMemberList(instance);
            // The varint prefix gives the byte count, and the limit is counted from the position
            // right after it. For example, a prefix of 20 read leaving Position at 3 gives a limit
            // of 23. This needs a stream that supports Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return DeserializeUntil(stream, limit, instance);
        }

        public static _SpotDiffRankItem DeserializeLength(Stream stream, int length, _SpotDiffRankItem instance)
        {
            EnsureMemberList(instance);
            long limit = stream.Position + length;
            return DeserializeUntil(stream, limit, instance);
        }

        private static void EnsureMemberList(_SpotDiffRankItem instance)
        {
            if (instance.MemberList == null)
            {
                instance.MemberList = new List<_SpotDiffRankMember>();
            }
        }

        private static _SpotDiffRankItem DeserializeUntil(Stream stream, long limit, _SpotDiffRankItem instance)
        {
            while (true)
            {
                // Reading ends only when Position reaches the limit exactly. Overshooting it,
                // through a payload that crosses the declared length, throws. The stream ending
                // before the limit also throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(Stream stream, int keyByte, _SpotDiffRankItem instance)
        {
            switch (keyByte)
            {
                // Key 10 is field 1 with the length-delimited wire type. The nested reader
                // consumes its own length prefix and stops at its end, leaving the stream on this
                // message's next key.
                case 10:
                    instance.MemberList.Add(_SpotDiffRankMember.DeserializeLengthDelimited(stream));
                    return;
                case 16:
                    // Keys 16, 24 and 32 are fields 2, 3 and 4 as varints. Each is read as 64 bits
                    // and truncated to int, which turns a ten-byte negative value back into its
                    // int.
                    instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    instance.UseTime = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 32:
                    instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            // Any other key is decoded in full and its value skipped, so unknown fields pass
            // through reading. A decoded field number of 0 is rejected.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, _SpotDiffRankItem instance)
        {
            // Members are written whether or not has_MemberList is set. An empty list writes
            // nothing for field 1, which reads back as an empty list.
            if (instance.MemberList != null)
            {
                foreach (_SpotDiffRankMember member in instance.MemberList)
                {
                    stream.WriteByte(10);
                    // Each member is serialized into a scratch stream first because its byte
                    // length has to be written before it. GetBuffer returns the underlying array,
                    // which can be longer than the data, so only the first length bytes are copied
                    // out.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _SpotDiffRankMember.Serialize(ms, member);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.has_Score)
            {
                stream.WriteByte(16);
                // A negative int cast to ulong is sign-extended, so a Score of -1 is written in
                // ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            if (instance.has_UseTime)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.UseTime);
            }
            if (instance.has_CreateTime)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
            }
        }

        public static byte[] SerializeToBytes(_SpotDiffRankItem instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _SpotDiffRankItem instance)
        {
            // Serializing to an array first gives the exact byte count for the prefix that
            // DeserializeLengthDelimited reads back.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_MemberList
        {
            get { return m_isHave_MemberList; }
        }

        public List<_SpotDiffRankMember> MemberList
        {
            get { return m_MemberList; }
            set
            {
                m_MemberList = value;
                m_isHave_MemberList = true;
            }
        }

        public bool has_Score
        {
            get { return m_isHave_Score; }
        }

        public int Score
        {
            get { return m_Score; }
            set
            {
                m_Score = value;
                m_isHave_Score = true;
            }
        }

        public bool has_UseTime
        {
            get { return m_isHave_UseTime; }
        }

        public int UseTime
        {
            get { return m_UseTime; }
            set
            {
                m_UseTime = value;
                m_isHave_UseTime = true;
            }
        }

        public bool has_CreateTime
        {
            get { return m_isHave_CreateTime; }
        }

        public int CreateTime
        {
            get { return m_CreateTime; }
            set
            {
                m_CreateTime = value;
                m_isHave_CreateTime = true;
            }
        }
    }
}
