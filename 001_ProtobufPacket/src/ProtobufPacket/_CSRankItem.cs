/*
 * Converts one ranking entry between protobuf wire form and an object with eleven fields: two
 * ulong ids (fields 1 and 2), a UTF-8 name (3), a repeated list of _CARD messages (4), five int
 * values (fields 5 to 8 and 11), an int platid (9) and a bool (10). The three readers share one
 * dispatch over single-byte tags and differ only in where they stop. Each begins by guaranteeing a
 * UseCard list and resetting platid to -1 before any field is read. Scalars are written only when
 * their has_ flag is set, while the name and the card list are written whenever non-null. _CSRank
 * carries these entries in its field 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [Serializable]
    public class _CSRankItem
    {
        /// <summary>
        /// Reads to end of stream, so the stream must contain exactly this entry; entries inside
        /// _CSRank are read with DeserializeLengthDelimited instead.
        /// </summary>
        public static _CSRankItem Deserialize(System.IO.Stream stream)
        {
            var instance = new _CSRankItem();
            Deserialize(stream, instance);
            return instance;
        }


        public static _CSRankItem DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CSRankItem instance = new _CSRankItem();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Stops after a caller-given byte count rather than a prefix read from the stream.
        /// </summary>
        public static _CSRankItem DeserializeLength(System.IO.Stream stream, int length)
        {
            _CSRankItem instance = new _CSRankItem();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array bounds the read, so all of it must belong to this entry.
        /// </summary>
        public static _CSRankItem Deserialize(byte[] buffer)
        {
            var instance = new _CSRankItem();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance: platid is reset to -1, new cards are appended after old
        /// ones, and other fields absent from the buffer keep their previous values.
        /// </summary>
        public static _CSRankItem Deserialize(byte[] buffer, _CSRankItem instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        public static _CSRankItem Deserialize(System.IO.Stream stream, _CSRankItem instance)
        {
            if (instance.UseCard == null)
                instance.UseCard = new System.Collections.Generic.List<_CARD>();
            // Assigned through the setter, so an entry read without field 9 comes back with platid
            // -1 and has_platid true, and Serialize will then write that -1.
            instance.platid = -1;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    // Tag 8 is field 1 as a full 64-bit varint, stored without narrowing.
                    case 8:
                        {
                            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), read the same way as field
                    // 1.
                    case 16:
                        {
                            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 26 is field 3 with wire type 2, a length-prefixed UTF-8 string; a repeat
                    // replaces the earlier name.
                    case 26:
                        {
                            instance.PlayerName = ProtocolParser.ReadString(stream);
                            continue;
                        }
                    // Tag 34 is field 4: one length-prefixed card per record, appended in stream
                    // order.
                    case 34:
                        {
                            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    // Tags 40, 48, 56 and 64 are fields 5 to 8 as varints; the cast keeps the low
                    // 32 bits, so a negative value that Serialize wrote as ten bytes reads back
                    // exactly.
                    case 40:
                        {
                            instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.PlayRound = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.CSLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 72 (field 9) replaces the -1 set before the loop.
                    case 72:
                        {
                            instance.platid = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 80 (field 10) is a varint read as a bool.
                    case 80:
                        {
                            instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    // Tag 88 (field 11), narrowed to int like fields 5 to 8.
                    case 88:
                        {
                            instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                }


                // Unknown fields, known field numbers arriving with another wire type (for example
                // field 1 as tag 10) and multi-byte keys all land here; the key is decoded from
                // the byte already read plus any continuation bytes, then its value is skipped.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // A field-0 key can only come from bad or misaligned data, for example a stray 00
                // byte where a tag was expected.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }
        public static _CSRankItem DeserializeLengthDelimited(System.IO.Stream stream, _CSRankItem instance)
        {
            if (instance.UseCard == null)
                instance.UseCard = new System.Collections.Generic.List<_CARD>();
            // The reset happens before the prefix is read, so even an empty body yields platid -1
            // with its flag set.
            instance.platid = -1;
            // Absolute end equals prefix plus position after the prefix: a prefix of 10 leaving
            // Position at 20 means reading stops at 30.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Running out before the declared end means a truncated entry.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        {
                            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.PlayerName = ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 34:
                        {
                            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 40:
                        {
                            instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.PlayRound = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.CSLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.platid = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            // A field that straddled the end leaves Position past it; rejecting that keeps a
            // damaged entry from consuming the next entry's bytes.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }


        public static _CSRankItem DeserializeLength(System.IO.Stream stream, int length, _CSRankItem instance)
        {
            if (instance.UseCard == null)
                instance.UseCard = new System.Collections.Generic.List<_CARD>();
            instance.platid = -1;
            // A length of 0 returns with only the reset applied; a negative length fails the final
            // check.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        {
                            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.PlayerName = ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 34:
                        {
                            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 40:
                        {
                            instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.PlayRound = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.CSLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.platid = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }

        /// <summary>
        /// Fields are written in field-number order. Scalars 1, 2 and 5 to 11 depend on their has_
        /// flags, so a never-set value is omitted even at its default; the name and the cards
        /// depend on null checks instead.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _CSRankItem instance)
        {

            if (instance.has_PlayerGuid)
            {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            }
            if (instance.has_PlayerHead)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
            }

            // Gated on null rather than has_PlayerName, so a name assigned null is skipped even
            // though its flag is set.
            if (instance.PlayerName != null)
            {
                stream.WriteByte((byte)26);
                // WriteBytes puts the byte count before the UTF-8 bytes, the length-delimited form
                // that wire type 2 of tag 26 needs.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
            }

            if (instance.UseCard != null)
            {
                // One tag-34 record per card, each with its own length prefix; an empty list
                // writes nothing.
                foreach (var element in instance.UseCard)
                {
                    stream.WriteByte((byte)34);
                    // A scratch stream per card lets the length prefix precede the card's bytes;
                    // only length bytes of its internal buffer are valid.
                    var msUseCard = new System.IO.MemoryStream();
                    try
                    {
                        _CARD.Serialize(msUseCard, element);
                        uint length = (uint)msUseCard.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(msUseCard.GetBuffer(), 0, (int)length);
                    }
                    finally
                    {
                        msUseCard.Dispose();
                    }
                }
            }
            if (instance.has_PlayerLevel)
            {
                stream.WriteByte((byte)40);
                // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte
                // varint; the readers cast back and restore -1.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
            }
            if (instance.has_PlayRound)
            {
                stream.WriteByte((byte)48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayRound);
            }
            if (instance.has_CSLevel)
            {
                stream.WriteByte((byte)56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CSLevel);
            }
            if (instance.has_PlayerHeadFrame)
            {
                stream.WriteByte((byte)64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
            }
            if (instance.has_platid)
            {
                // Every deserialized entry has has_platid set, so this is emitted for all of them,
                // as ten bytes of -1 when field 9 was missing.
                stream.WriteByte((byte)72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
            }
            if (instance.has_TodayMSDKLoginPlat)
            {
                stream.WriteByte((byte)80);
                // Tag 80 followed by the bool as a varint.
                ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
            if (instance.has_QQSVipEndTime)
            {
                stream.WriteByte((byte)88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
        }

        /// <summary>
        /// ToArray copies exactly the written bytes, not the stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes( _CSRankItem instance)
        {
            var ms = new System.IO.MemoryStream();
            Serialize(ms, instance);
            return ms.ToArray();
        }

        /// <summary>
        /// An entry built in code with only PlayerGuid 1 set serializes to 08 01 and is framed as
        /// 02 08 01.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CSRankItem instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each value has a has_ flag that its setter raises and nothing lowers; Serialize reads
        /// the scalar flags to decide what to write.
        /// </summary>
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        public bool has_PlayerGuid
        {
            get
            {
                return m_isHave_PlayerGuid;
            }
        }

        public ulong PlayerGuid
        {
            get
            {
                return m_PlayerGuid;
            }
            set
            {
                m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
            }
        }

        private bool m_isHave_PlayerHead;
        private ulong m_PlayerHead;
        public bool has_PlayerHead
        {
            get
            {
                return m_isHave_PlayerHead;
            }
        }

        public ulong PlayerHead
        {
            get
            {
                return m_PlayerHead;
            }
            set
            {
                m_PlayerHead = value;
                m_isHave_PlayerHead = true;
            }
        }

        /// <summary>
        /// The setter raises this flag, but Serialize looks only at whether the string is null.
        /// </summary>
        private bool m_isHave_PlayerName;
        private string m_PlayerName;
        public bool has_PlayerName
        {
            get
            {
                return m_isHave_PlayerName;
            }
        }

        public string PlayerName
        {
            get
            {
                return m_PlayerName;
            }
            set
            {
                m_PlayerName = value;
                m_isHave_PlayerName = true;
            }
        }

        private bool m_isHave_UseCard;
        /// <summary>
        /// Starts as an empty list; appending cards leaves has_UseCard false, only assigning a list
        /// through the setter raises it.
        /// </summary>
        private System.Collections.Generic.List<_CARD> m_UseCard = new System.Collections.Generic.List<_CARD>();
        public bool has_UseCard
        {
            get
            {
                return m_isHave_UseCard;
            }
        }

        public System.Collections.Generic.List<_CARD> UseCard
        {
            get
            {
                return m_UseCard;
            }
            set
            {
                m_UseCard = value;
                m_isHave_UseCard = true;
            }
        }

        /// <summary>
        /// PlayerLevel, PlayRound, CSLevel and PlayerHeadFrame share one pattern: assigned through
        /// the setter, written only when flagged, narrowed to 32 bits when read.
        /// </summary>
        private bool m_isHave_PlayerLevel;
        private int m_PlayerLevel;
        public bool has_PlayerLevel
        {
            get
            {
                return m_isHave_PlayerLevel;
            }
        }

        public int PlayerLevel
        {
            get
            {
                return m_PlayerLevel;
            }
            set
            {
                m_PlayerLevel = value;
                m_isHave_PlayerLevel = true;
            }
        }

        private bool m_isHave_PlayRound;
        private int m_PlayRound;
        public bool has_PlayRound
        {
            get
            {
                return m_isHave_PlayRound;
            }
        }

        public int PlayRound
        {
            get
            {
                return m_PlayRound;
            }
            set
            {
                m_PlayRound = value;
                m_isHave_PlayRound = true;
            }
        }

        private bool m_isHave_CSLevel;
        private int m_CSLevel;
        public bool has_CSLevel
        {
            get
            {
                return m_isHave_CSLevel;
            }
        }

        public int CSLevel
        {
            get
            {
                return m_CSLevel;
            }
            set
            {
                m_CSLevel = value;
                m_isHave_CSLevel = true;
            }
        }

        private bool m_isHave_PlayerHeadFrame;
        private int m_PlayerHeadFrame;
        public bool has_PlayerHeadFrame
        {
            get
            {
                return m_isHave_PlayerHeadFrame;
            }
        }

        public int PlayerHeadFrame
        {
            get
            {
                return m_PlayerHeadFrame;
            }
            set
            {
                m_PlayerHeadFrame = value;
                m_isHave_PlayerHeadFrame = true;
            }
        }


        /// <summary>
        /// Readers assign -1 here before parsing, so only an instance that never passed through a
        /// reader can have has_platid false.
        /// </summary>
        private bool m_isHave_platid;
        private int m_platid;
        public bool has_platid
        {
            get
            {
                return m_isHave_platid;
            }
        }

        public int platid
        {
            get
            {
                return m_platid;
            }
            set
            {
                m_platid = value;
                m_isHave_platid = true;
            }
        }

        /// <summary>
        /// Bool field 10 keeps its own presence flag, so an explicit false and an unset value are
        /// told apart when writing.
        /// </summary>
        private bool m_isHave_TodayMSDKLoginPlat;
	    private bool m_TodayMSDKLoginPlat;
	    public bool has_TodayMSDKLoginPlat {
		    get {
			    return m_isHave_TodayMSDKLoginPlat;
		    }
	    }
	
	    public bool TodayMSDKLoginPlat {
		    get {
			    return m_TodayMSDKLoginPlat;
		    }
		    set {
			    m_TodayMSDKLoginPlat = value;
			    m_isHave_TodayMSDKLoginPlat = true;
		    }
	    }

        /// <summary>
        /// Field 11, written only after it has been assigned.
        /// </summary>
        private bool m_isHave_QQSVipEndTime;
        private int m_QQSVipEndTime;
        public bool has_QQSVipEndTime
        {
            get
            {
                return m_isHave_QQSVipEndTime;
            }
        }

        public int QQSVipEndTime
        {
            get
            {
                return m_QQSVipEndTime;
            }
            set
            {
                m_QQSVipEndTime = value;
                m_isHave_QQSVipEndTime = true;
            }
        }


    }
}
