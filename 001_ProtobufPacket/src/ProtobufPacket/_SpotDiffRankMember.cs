/*
 * Holds one player's ranking entry as eight optional protobuf fields: two unsigned 64-bit numbers,
 * a string, four ints and a bool, each tracked by a presence flag that its setter raises. Every
 * reading path first sets platid to -1. It then loops over key bytes, either to the end of the
 * stream or up to a byte limit in DeserializeUntil, and ReadField overwrites that -1 when field 6
 * appears. Serialize writes fields in field-number order and picks them by presence flag, except
 * PlayerName, which is picked by being non-null. _SpotDiffRankItem reads and writes these as
 * nested length-delimited messages.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class _SpotDiffRankMember
    {
        /// <summary>
        /// Flags are raised only by the property setters and never cleared, so has_ properties
        /// report "was ever assigned", not "differs from default".
        /// </summary>
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        private bool m_isHave_PlayerIcon;
        private ulong m_PlayerIcon;
        private bool m_isHave_PlayerName;
        private string m_PlayerName;
        private bool m_isHave_PlayerLevel;
        private int m_PlayerLevel;
        private bool m_isHave_PlayerHeadFrame;
        private int m_PlayerHeadFrame;
        private bool m_isHave_platid;
        private int m_platid;
        private bool m_isHave_TodayMSDKLoginPlat;
        private bool m_TodayMSDKLoginPlat;
        private bool m_isHave_QQSVipEndTime;
        private int m_QQSVipEndTime;

        public _SpotDiffRankMember()
        {
        }

        public static _SpotDiffRankMember Deserialize(Stream stream)
        {
            _SpotDiffRankMember instance = new _SpotDiffRankMember();
            Deserialize(stream, instance);
            return instance;
        }

        public static _SpotDiffRankMember DeserializeLengthDelimited(Stream stream)
        {
            _SpotDiffRankMember instance = new _SpotDiffRankMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _SpotDiffRankMember DeserializeLength(Stream stream, int length)
        {
            _SpotDiffRankMember instance = new _SpotDiffRankMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _SpotDiffRankMember Deserialize(byte[] buffer)
        {
            _SpotDiffRankMember instance = new _SpotDiffRankMember();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static _SpotDiffRankMember Deserialize(byte[] buffer, _SpotDiffRankMember instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static _SpotDiffRankMember Deserialize(Stream stream, _SpotDiffRankMember instance)
        {
            // Assigning -1 through the setter also raises has_platid. So every instance read by
            // any overload reports platid as present, and Serialize writes field 6 even when the
            // input lacked it. A value of -1 is written in ten varint bytes.
            instance.platid = -1;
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

        public static _SpotDiffRankMember DeserializeLengthDelimited(Stream stream, _SpotDiffRankMember instance)
        {
            instance.platid = -1;
            // The prefix is a varint byte count, and the limit is counted from after it. For
            // example, a prefix of 12 read leaving Position at 40 gives a limit of 52. This needs
            // a stream that supports Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return DeserializeUntil(stream, limit, instance);
        }

        public static _SpotDiffRankMember DeserializeLength(Stream stream, int length, _SpotDiffRankMember instance)
        {
            instance.platid = -1;
            long limit = stream.Position + length;
            return DeserializeUntil(stream, limit, instance);
        }

        private static _SpotDiffRankMember DeserializeUntil(Stream stream, long limit, _SpotDiffRankMember instance)
        {
            while (true)
            {
                // Reading stops only when Position lands exactly on the limit. Passing it means a
                // field ran over the declared length, and that throws. The stream ending earlier
                // throws EndOfStreamException.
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

        private static void ReadField(Stream stream, int keyByte, _SpotDiffRankMember instance)
        {
            // Each case matches the one-byte key, which is field number times eight plus the wire
            // type. For example, 26 is field 3 with wire type 2 (length-delimited), and the rest
            // are wire type 0 (varint).
            switch (keyByte)
            {
                case 8:
                    // Fields 1 and 2 are kept as full 64-bit unsigned values, with no truncation.
                    instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.PlayerIcon = ProtocolParser.ReadUInt64(stream);
                    return;
                case 26:
                    // ReadString reads a varint byte length and then that many bytes as text, the
                    // counterpart of the UTF-8 write in Serialize.
                    instance.PlayerName = ProtocolParser.ReadString(stream);
                    return;
                case 32:
                    // Fields 4, 5, 6 and 8 are read as 64-bit varints and cast to int, keeping the
                    // low 32 bits. A negative value written as ten bytes therefore returns as the
                    // same int.
                    instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 40:
                    instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 48:
                    instance.platid = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 56:
                    // Field 7 is a varint read as a bool.
                    instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                    return;
                case 64:
                    instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            // Any other key is fully decoded, which may read further bytes, and its value is
            // skipped, so unknown fields are tolerated. Field number 0 is rejected.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, _SpotDiffRankMember instance)
        {
            if (instance.has_PlayerGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            }
            if (instance.has_PlayerIcon)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.PlayerIcon);
            }
            // PlayerName is chosen by null rather than by has_PlayerName. So a name assigned null
            // is omitted even though has_PlayerName stays true.
            if (instance.PlayerName != null)
            {
                stream.WriteByte(26);
                // The name is encoded as UTF-8 and written with its varint byte count in front.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
            }
            if (instance.has_PlayerLevel)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
            }
            if (instance.has_PlayerHeadFrame)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
            }
            if (instance.has_platid)
            {
                stream.WriteByte(48);
                // Casting a negative int to ulong sign-extends it. The -1 set during reading
                // therefore goes out as the largest 64-bit value in ten bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
            }
            if (instance.has_TodayMSDKLoginPlat)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
            if (instance.has_QQSVipEndTime)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
        }

        /// <summary>
        /// The whole message is built in memory so callers and SerializeLengthDelimited get an
        /// exactly sized array.
        /// </summary>
        public static byte[] SerializeToBytes(_SpotDiffRankMember instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _SpotDiffRankMember instance)
        {
            // Serializing to an array first gives the exact byte count for the prefix that
            // DeserializeLengthDelimited uses to set its limit.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_PlayerGuid
        {
            get { return m_isHave_PlayerGuid; }
        }

        public ulong PlayerGuid
        {
            get { return m_PlayerGuid; }
            set
            {
                m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
            }
        }

        public bool has_PlayerIcon
        {
            get { return m_isHave_PlayerIcon; }
        }

        public ulong PlayerIcon
        {
            get { return m_PlayerIcon; }
            set
            {
                m_PlayerIcon = value;
                m_isHave_PlayerIcon = true;
            }
        }

        public bool has_PlayerName
        {
            get { return m_isHave_PlayerName; }
        }

        public string PlayerName
        {
            get { return m_PlayerName; }
            set
            {
                m_PlayerName = value;
                m_isHave_PlayerName = true;
            }
        }

        public bool has_PlayerLevel
        {
            get { return m_isHave_PlayerLevel; }
        }

        public int PlayerLevel
        {
            get { return m_PlayerLevel; }
            set
            {
                m_PlayerLevel = value;
                m_isHave_PlayerLevel = true;
            }
        }

        public bool has_PlayerHeadFrame
        {
            get { return m_isHave_PlayerHeadFrame; }
        }

        public int PlayerHeadFrame
        {
            get { return m_PlayerHeadFrame; }
            set
            {
                m_PlayerHeadFrame = value;
                m_isHave_PlayerHeadFrame = true;
            }
        }

        public bool has_platid
        {
            get { return m_isHave_platid; }
        }

        /// <summary>
        /// Reading sets this to -1 before any field arrives, so after deserialization a value of -1
        /// may mean field 6 was missing from the input.
        /// </summary>
        public int platid
        {
            get { return m_platid; }
            set
            {
                m_platid = value;
                m_isHave_platid = true;
            }
        }

        public bool has_TodayMSDKLoginPlat
        {
            get { return m_isHave_TodayMSDKLoginPlat; }
        }

        public bool TodayMSDKLoginPlat
        {
            get { return m_TodayMSDKLoginPlat; }
            set
            {
                m_TodayMSDKLoginPlat = value;
                m_isHave_TodayMSDKLoginPlat = true;
            }
        }

        public bool has_QQSVipEndTime
        {
            get { return m_isHave_QQSVipEndTime; }
        }

        public int QQSVipEndTime
        {
            get { return m_QQSVipEndTime; }
            set
            {
                m_QQSVipEndTime = value;
                m_isHave_QQSVipEndTime = true;
            }
        }
    }
}
