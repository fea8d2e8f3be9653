/*
 * Encodes and decodes a protocol-buffers message of eleven scalar fields: two unsigned 64-bit ids,
 * a UTF-8 string, four bools and four 32-bit ints, all varint-encoded except the string. Every
 * decode overload first forces platid to -1, then loops over single-byte tags, storing each known
 * field through its property setter and skipping unknown fields via ProtocolParser. The overloads
 * differ only in stopping at end of stream, at a given length, or at the length given by a varint
 * prefix. Each property setter also raises a private presence flag, and Serialize writes a value
 * field only when that flag is set, so presence rather than value decides what goes on the wire.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using System.Text;

    [Serializable]
    public class _SpotDiffMember
    {
        /// <summary>
        /// Every m_isHave_ flag starts false, is set true only by its property setter and is never
        /// cleared within this class. For the value-type fields it is the only record of whether a
        /// value was supplied, since zero or false is also a legal value.
        /// </summary>
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        private bool m_isHave_PlayerIcon;
        private ulong m_PlayerIcon;
        private bool m_isHave_PlayerName;
        private string m_PlayerName;
        private bool m_isHave_IsHaveAward;
        private bool m_IsHaveAward;
        private bool m_isHave_IsReady;
        private bool m_IsReady;
        private bool m_isHave_IsOnline;
        private bool m_IsOnline;
        private bool m_isHave_PlayerLevel;
        private int m_PlayerLevel;
        private bool m_isHave_PlayerHeadFrame;
        private int m_PlayerHeadFrame;
        private bool m_isHave_platid;
        /// <summary>
        /// Decoding does not leave this at 0: each Deserialize overload assigns -1 before reading,
        /// so a decoded message without field 9 reports platid -1 and has_platid true.
        /// </summary>
        private int m_platid;
        private bool m_isHave_TodayMSDKLoginPlat;
        private bool m_TodayMSDKLoginPlat;
        private bool m_isHave_QQSVipEndTime;
        private int m_QQSVipEndTime;

        /// <summary>
        /// Consumes bytes until ReadByte returns -1. Tags are (field &lt;&lt; 3) | wire type, with
        /// wire type 0 (varint) for every field except tag 0x1a, field 3, which is wire type 2; for
        /// example 40 is 0x28, field 5, and 80 is 0x50, field 10.
        /// </summary>
        public static _SpotDiffMember Deserialize(Stream stream, _SpotDiffMember instance)
        {
            // Runs before the loop and goes through the setter, so any platid already on a reused
            // instance is discarded and has_platid becomes true even when the stream has no field
            // 9. The other fields keep their earlier values unless the stream supplies them.
            instance.platid = -1;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                switch (num)
                {
                    case 8:
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x10:
                        instance.PlayerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x1a:
                        instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;

                    case 0x20:
                        instance.IsHaveAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;

                    case 40:
                        instance.IsReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;

                    case 0x30:
                        instance.IsOnline = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;

                    case 0x38:
                        // The varint is read as 64 bits and cast to int, which in the default
                        // unchecked context keeps the low 32 bits: 4294967297 (2^32 + 1) becomes
                        // 1, and 18446744073709551615, which Serialize writes for -1, becomes -1
                        // again.
                        instance.PlayerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x40:
                        instance.PlayerHeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x48:
                        instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 80:
                        instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;

                    case 0x58:
                        instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Unrecognized tag byte: ReadKey finishes decoding the key, which is multi-byte
                // for field numbers above 15, and SkipKey consumes the value according to its wire
                // type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so it signals corrupt or misaligned
                // input.
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        }

        /// <summary>
        /// Decodes a whole byte array that holds one message with no length prefix into a new
        /// instance.
        /// </summary>
        public static _SpotDiffMember Deserialize(byte[] buffer)
        {
            _SpotDiffMember instance = new _SpotDiffMember();
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        public static _SpotDiffMember Deserialize(byte[] buffer, _SpotDiffMember instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream, so nothing else may follow the message.
        /// </summary>
        public static _SpotDiffMember Deserialize(Stream stream)
        {
            _SpotDiffMember instance = new _SpotDiffMember();
            Deserialize(stream, instance);
            return instance;
        }

        public static _SpotDiffMember DeserializeLength(Stream stream, int length)
        {
            _SpotDiffMember instance = new _SpotDiffMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Ends at Position + length, so the stream must allow reading Position; a read that
        /// overruns the end throws, and so does end of stream before it. Example: starting at 20
        /// with length 4 gives an end of 24; the bytes 0x08 0x05 0x20 0x01 finish exactly at 24 and
        /// return PlayerGuid 5 and IsHaveAward true.
        /// </summary>
        public static _SpotDiffMember DeserializeLength(Stream stream, int length, _SpotDiffMember instance)
        {
            instance.platid = -1;
            long num = stream.Position + length;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    switch (num2)
                    {
                        // ReadByte's -1 is handled as a case here, so a truncated message throws
                        // instead of returning partial data.
                        case -1:
                            throw new EndOfStreamException();

                        case 8:
                            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x10:
                            instance.PlayerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x1a:
                            instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;

                        case 0x20:
                            instance.IsHaveAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 40:
                            instance.IsReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x30:
                            instance.IsOnline = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x38:
                            instance.PlayerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x40:
                            instance.PlayerHeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x48:
                            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 80:
                            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x58:
                            instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    // continue goes back to the position check; leaving the if means Position has
                    // reached or passed the end.
                    continue;
                }
                // A Position beyond the end means the last field's data crossed the given length.
                if (stream.Position != num)
                {
                    throw new InvalidOperationException("Read past max limit");
                }
                break;
            }
            return instance;
        }

        public static _SpotDiffMember DeserializeLengthDelimited(Stream stream)
        {
            _SpotDiffMember instance = new _SpotDiffMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops the loop at that many bytes past the prefix;
        /// otherwise it matches DeserializeLength, including resetting platid to -1.
        /// </summary>
        public static _SpotDiffMember DeserializeLengthDelimited(Stream stream, _SpotDiffMember instance)
        {
            instance.platid = -1;
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    switch (num2)
                    {
                        case -1:
                            throw new EndOfStreamException();

                        case 8:
                            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x10:
                            instance.PlayerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x1a:
                            instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;

                        case 0x20:
                            instance.IsHaveAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 40:
                            instance.IsReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x30:
                            instance.IsOnline = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x38:
                            instance.PlayerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x40:
                            instance.PlayerHeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 0x48:
                            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;

                        case 80:
                            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;

                        case 0x58:
                            instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if (stream.Position != num)
                {
                    throw new InvalidOperationException("Read past max limit");
                }
                break;
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending tag order. Value fields depend on their has_ flags, while
        /// PlayerName depends on being non-null, so setting PlayerName to null raises
        /// has_PlayerName but writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _SpotDiffMember instance)
        {
            if (instance.has_PlayerGuid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            }
            if (instance.has_PlayerIcon)
            {
                stream.WriteByte(0x10);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerIcon);
            }
            if (instance.PlayerName != null)
            {
                stream.WriteByte(0x1a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
            }
            if (instance.has_IsHaveAward)
            {
                stream.WriteByte(0x20);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsHaveAward);
            }
            if (instance.has_IsReady)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsReady);
            }
            if (instance.has_IsOnline)
            {
                stream.WriteByte(0x30);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsOnline);
            }
            if (instance.has_PlayerLevel)
            {
                stream.WriteByte(0x38);
                // Ints are widened to ulong with sign extension, so a negative level is written as
                // a ten-byte varint; decoding casts it back to the same int.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
            }
            if (instance.has_PlayerHeadFrame)
            {
                stream.WriteByte(0x40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerHeadFrame);
            }
            // Because every decode sets platid, re-serializing a decoded instance always writes
            // tag 0x48. If the field was absent on the wire, it goes out as -1, that is the ulong
            // 18446744073709551615.
            if (instance.has_platid)
            {
                stream.WriteByte(0x48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.platid);
            }
            if (instance.has_TodayMSDKLoginPlat)
            {
                stream.WriteByte(80);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
            if (instance.has_QQSVipEndTime)
            {
                stream.WriteByte(0x58);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.QQSVipEndTime);
            }
        }

        /// <summary>
        /// ToArray copies only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(_SpotDiffMember instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes the body's byte count as a varint and then the body, the layout
        /// DeserializeLengthDelimited reads; a 130-byte body gets the two-byte prefix 0x82 0x01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _SpotDiffMember instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether the PlayerGuid setter has run, not whether the value is nonzero; a
        /// PlayerGuid of 0 that was set explicitly is still serialized.
        /// </summary>
        public bool has_PlayerGuid
        {
            get
            {
                return this.m_isHave_PlayerGuid;
            }
        }

        public ulong PlayerGuid
        {
            get
            {
                return this.m_PlayerGuid;
            }
            set
            {
                this.m_PlayerGuid = value;
                this.m_isHave_PlayerGuid = true;
            }
        }

        public bool has_PlayerIcon
        {
            get
            {
                return this.m_isHave_PlayerIcon;
            }
        }

        public ulong PlayerIcon
        {
            get
            {
                return this.m_PlayerIcon;
            }
            set
            {
                this.m_PlayerIcon = value;
                this.m_isHave_PlayerIcon = true;
            }
        }

        /// <summary>
        /// True after any assignment to PlayerName, even null, so it can differ from what Serialize
        /// does, because Serialize checks for null.
        /// </summary>
        public bool has_PlayerName
        {
            get
            {
                return this.m_isHave_PlayerName;
            }
        }

        public string PlayerName
        {
            get
            {
                return this.m_PlayerName;
            }
            set
            {
                this.m_PlayerName = value;
                this.m_isHave_PlayerName = true;
            }
        }

        public bool has_IsHaveAward
        {
            get
            {
                return this.m_isHave_IsHaveAward;
            }
        }

        /// <summary>
        /// False and unset both leave m_IsHaveAward false; only has_IsHaveAward tells them apart,
        /// and Serialize relies on it.
        /// </summary>
        public bool IsHaveAward
        {
            get
            {
                return this.m_IsHaveAward;
            }
            set
            {
                this.m_IsHaveAward = value;
                this.m_isHave_IsHaveAward = true;
            }
        }

        public bool has_IsReady
        {
            get
            {
                return this.m_isHave_IsReady;
            }
        }

        public bool IsReady
        {
            get
            {
                return this.m_IsReady;
            }
            set
            {
                this.m_IsReady = value;
                this.m_isHave_IsReady = true;
            }
        }

        public bool has_IsOnline
        {
            get
            {
                return this.m_isHave_IsOnline;
            }
        }

        public bool IsOnline
        {
            get
            {
                return this.m_IsOnline;
            }
            set
            {
                this.m_IsOnline = value;
                this.m_isHave_IsOnline = true;
            }
        }

        public bool has_PlayerLevel
        {
            get
            {
                return this.m_isHave_PlayerLevel;
            }
        }

        /// <summary>
        /// Decoded from a 64-bit varint by truncation to int, and written back sign-extended, so
        /// any int value round-trips through this class.
        /// </summary>
        public int PlayerLevel
        {
            get
            {
                return this.m_PlayerLevel;
            }
            set
            {
                this.m_PlayerLevel = value;
                this.m_isHave_PlayerLevel = true;
            }
        }

        public bool has_PlayerHeadFrame
        {
            get
            {
                return this.m_isHave_PlayerHeadFrame;
            }
        }

        public int PlayerHeadFrame
        {
            get
            {
                return this.m_PlayerHeadFrame;
            }
            set
            {
                this.m_PlayerHeadFrame = value;
                this.m_isHave_PlayerHeadFrame = true;
            }
        }

        /// <summary>
        /// A newly constructed instance reports false, but an instance passed through any decode
        /// overload reports true, because decoding assigns -1 first.
        /// </summary>
        public bool has_platid
        {
            get
            {
                return this.m_isHave_platid;
            }
        }

        /// <summary>
        /// Setting any value, including -1, marks the field present for Serialize.
        /// </summary>
        public int platid
        {
            get
            {
                return this.m_platid;
            }
            set
            {
                this.m_platid = value;
                this.m_isHave_platid = true;
            }
        }

        public bool has_TodayMSDKLoginPlat
        {
            get
            {
                return this.m_isHave_TodayMSDKLoginPlat;
            }
        }

        /// <summary>
        /// Read and written as a varint bool through ProtocolParser under tag 80, field 10.
        /// </summary>
        public bool TodayMSDKLoginPlat
        {
            get
            {
                return this.m_TodayMSDKLoginPlat;
            }
            set
            {
                this.m_TodayMSDKLoginPlat = value;
                this.m_isHave_TodayMSDKLoginPlat = true;
            }
        }

        public bool has_QQSVipEndTime
        {
            get
            {
                return this.m_isHave_QQSVipEndTime;
            }
        }

        /// <summary>
        /// Stored as int. The cast on decode keeps only the low 32 bits of the varint, so larger
        /// values from the wire do not come through unchanged.
        /// </summary>
        public int QQSVipEndTime
        {
            get
            {
                return this.m_QQSVipEndTime;
            }
            set
            {
                this.m_QQSVipEndTime = value;
                this.m_isHave_QQSVipEndTime = true;
            }
        }
    }
}
