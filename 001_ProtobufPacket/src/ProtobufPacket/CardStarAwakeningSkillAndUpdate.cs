/*
 * Four protobuf messages that carry card data: three hold a card Guid plus material Guids, a cost
 * type or an awakening skill, and one holds a list of nested _CARD records and an update type.
 * Each class decodes with a loop that reads one key byte, switches on the protobuf tag (field
 * number shifted left three bits, ORed with the wire type) and passes any other key to
 * ProtocolParser to be skipped. The three decode paths differ only in where a message ends: at end
 * of stream, after a varint length prefix read first, or after a byte count the caller gives.
 * Encoding writes tags and varints straight to the stream, and the length-delimited form builds a
 * byte array first so its size can be written ahead of it. Each field pairs a value with a has_
 * flag that only its property setter raises.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

    #region C2GS协议

    /// <summary>
    /// 英雄升阶
    /// </summary>
    [Serializable]
    public class CG_CARD_STAR
    {
        #region Fields

        /// <summary>
        /// Raised only by the Guid setter, which decoding also goes through; Serialize does not
        /// consult it and writes field 1 either way.
        /// </summary>
        bool m_isHave_Guid;

        ulong m_Guid;

        bool m_isHave_MaterialGuid;

        /// <summary>
        /// Starts as an empty list, so has_MaterialGuid stays false until the setter replaces the
        /// list; decoding appends with Add and leaves the flag as it was.
        /// </summary>
        List<ulong> m_MaterialGuid = new List<ulong>();

        bool m_isHave_CostType;

        /// <summary>
        /// Written only when has_CostType is true, unlike Guid, which is always written.
        /// </summary>
        int m_CostType;

        #endregion

        #region Constructors

        public CG_CARD_STAR()
        {
        }

        #endregion

        #region Serialized Methods

        /// <summary>
        /// Decodes until the stream reports end of data, so the stream must hold this one message
        /// and nothing after it.
        /// </summary>
        public static CG_CARD_STAR Deserialize(Stream stream)
        {
            CG_CARD_STAR instance = new CG_CARD_STAR();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and stops after exactly that many bytes, leaving the
        /// stream at whatever follows, which lets several messages share one stream.
        /// </summary>
        public static CG_CARD_STAR DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_STAR instance = new CG_CARD_STAR();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like the prefixed form, but the caller supplies the byte count instead of it being read
        /// from the stream.
        /// </summary>
        public static CG_CARD_STAR DeserializeLength(Stream stream, int length)
        {
            CG_CARD_STAR instance = new CG_CARD_STAR();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and decodes up to its end; the stream is disposed
        /// once decoding returns.
        /// </summary>
        public static CG_CARD_STAR Deserialize(byte[] buffer)
        {
            CG_CARD_STAR instance = new CG_CARD_STAR();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance: fields the buffer does not carry keep their old
        /// values, and MaterialGuid entries are appended to whatever the list already holds.
        /// </summary>
        public static CG_CARD_STAR Deserialize(byte[] buffer, CG_CARD_STAR instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static CG_CARD_STAR Deserialize(Stream stream, CG_CARD_STAR instance)
        {
            // Replaces a list a caller may have set to null, since the tag 16 case adds to it
            // without checking.
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            while(true)
            {
                // Tags for fields 1 to 15 fit in one byte, so the cases compare the raw byte;
                // ReadByte returning -1 between fields is the normal end of the message here.
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    default:
                        // Any other byte goes back to ReadKey, which reads the rest of a
                        // multi-byte key; a packed field 2 would arrive as tag 18 and be skipped
                        // here, so its values would not reach MaterialGuid.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // A field number of 0 cannot occur in valid protobuf, so it signals a
                        // misaligned or corrupt stream and decoding stops with an exception.
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Tag 8 is field 1 with varint wire type; if it appears twice the later value
                    // overwrites the earlier one.
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 16 is field 2 as a plain varint; each occurrence adds one element, so
                    // duplicates are kept in arrival order.
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tag 24 is field 3; the 64-bit varint is truncated to int, so a negative
                    // value survives a round trip, e.g. -1 is written as 0xFFFFFFFFFFFFFFFF in ten
                    // bytes and casts back to -1.
                    case 24:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_STAR DeserializeLengthDelimited(Stream stream, CG_CARD_STAR instance)
        {
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            // The prefix is consumed before Position is read, so limit lands on the first byte
            // after the body; e.g. a prefix of 6 read at offset 0 leaves Position at 1 and limit
            // at 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Reaching limit exactly ends the message; being past it means the last field ran
                // over the declared length, and that raises an exception instead of returning.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a bounded message, end of stream before limit is an error, unlike the
                // unbounded Deserialize where it ends the message.
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_STAR DeserializeLength(Stream stream, int length, CG_CARD_STAR instance)
        {
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            // The length counts from the current Position, which the stream must be able to
            // report; a length of 0 returns at once with nothing read.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in tag order: Guid always, as 0 if never set, each MaterialGuid as its own
        /// tag and value pair, and CostType only when flagged. Example: Guid 5, MaterialGuid [7]
        /// and CostType 1 give the bytes 08 05 10 07 18 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_CARD_STAR instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);
            // A null list is treated as empty, so no field 2 bytes are written.
            if(instance.MaterialGuid != null)
            {
                foreach(ulong element in instance.MaterialGuid)
                {
                    stream.WriteByte((byte)16);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            // A CostType that was never assigned is left out entirely, so a decoder sees
            // has_CostType false rather than a 0.
            if(instance.has_CostType)
            {
                stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
            }
        }

        /// <summary>
        /// ToArray returns only the bytes written, so the array length equals the exact body size
        /// used by the length-delimited form.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CARD_STAR instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first because the varint length must come before the body; for
        /// the six-byte example above the output is 06 followed by those six bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_STAR instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Reports whether Guid was ever assigned, by a caller or by decoding; a fresh instance
        /// reports false while Guid reads 0.
        /// </summary>
        public bool has_Guid
        {
            get{ return m_isHave_Guid;}
        }

        public ulong Guid
        {
            get{ return m_Guid;}
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public bool has_MaterialGuid
        {
            get{ return m_isHave_MaterialGuid;}
        }

        /// <summary>
        /// Returns the live list, so elements a caller adds change what Serialize writes without
        /// raising has_MaterialGuid.
        /// </summary>
        public List<ulong> MaterialGuid 
        {
            get{ return m_MaterialGuid;}
            set
            {
                m_MaterialGuid = value;
                m_isHave_MaterialGuid = true;
            }
        }

        public bool has_CostType
        {
            get{ return m_isHave_CostType;}
        }

        public int CostType
        {
            get{ return m_CostType;}
            set
            {
                m_CostType = value;
                m_isHave_CostType = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// 卡牌资质培养
    /// </summary>
    [Serializable]
    public class CG_CARD_AWAKENING
    {
        #region Fields

        bool m_isHave_Guid;

        ulong m_Guid;

        bool m_isHave_AwakeningSkill;

        /// <summary>
        /// Raised by decoding tag 16 or by the setter; Serialize sends field 2 only when that flag
        /// is set.
        /// </summary>
        int m_AwakeningSkill;

        #endregion

        #region Constructors

        public CG_CARD_AWAKENING()
        {
        }

        #endregion

        #region Serialized Methods

        /// <summary>
        /// Decodes until the stream ends, so the stream must contain only this message.
        /// </summary>
        public static CG_CARD_AWAKENING Deserialize(Stream stream)
        {
            CG_CARD_AWAKENING instance = new CG_CARD_AWAKENING();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the varint length prefix and stops at the end of the body, leaving the stream on
        /// the next message.
        /// </summary>
        public static CG_CARD_AWAKENING DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_AWAKENING instance = new CG_CARD_AWAKENING();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CARD_AWAKENING DeserializeLength(Stream stream, int length)
        {
            CG_CARD_AWAKENING instance = new CG_CARD_AWAKENING();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CARD_AWAKENING Deserialize(byte[] buffer)
        {
            CG_CARD_AWAKENING instance = new CG_CARD_AWAKENING();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields absent from the buffer keep whatever the passed instance already held.
        /// </summary>
        public static CG_CARD_AWAKENING Deserialize(byte[] buffer, CG_CARD_AWAKENING instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Both fields are scalars, so unlike the list-bearing classes nothing needs preparing
        /// before the loop.
        /// </summary>
        public static CG_CARD_AWAKENING Deserialize(Stream stream, CG_CARD_AWAKENING instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Tag 8 is field 1 as a varint; the last occurrence wins.
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 16 here is field 2 holding a single AwakeningSkill, not a list; a later
                    // occurrence overwrites an earlier one, and the int cast keeps negative values
                    // intact.
                    case 16:
                        instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_AWAKENING DeserializeLengthDelimited(Stream stream, CG_CARD_AWAKENING instance)
        {
            // The prefix is read before Position, so limit is the offset just past the body.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at limit ends the message; overrunning it throws.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_AWAKENING DeserializeLength(Stream stream, int length, CG_CARD_AWAKENING instance)
        {
            // The caller's length counts from the current Position; 0 means an empty message.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AwakeningSkill = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Guid is emitted unconditionally and AwakeningSkill only when set, so an instance holding
        /// just Guid 5 encodes as 08 05.
        /// </summary>
        public static void Serialize(Stream stream, CG_CARD_AWAKENING instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);
            if(instance.has_AwakeningSkill)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AwakeningSkill);
            }
        }

        public static byte[] SerializeToBytes(CG_CARD_AWAKENING instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its byte count can be written as the varint prefix ahead of
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_AWAKENING instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties

        public bool has_Guid
        {
            get{ return m_isHave_Guid;}
        }

        public ulong Guid
        {
            get{ return m_Guid;}
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public bool has_AwakeningSkill
        {
            get{ return m_isHave_AwakeningSkill;}
        }

        /// <summary>
        /// Assigning any value, 0 included, raises has_AwakeningSkill, which makes Serialize send
        /// field 2.
        /// </summary>
        public int AwakeningSkill
        {
            get{ return m_AwakeningSkill;}
            set
            {
                m_AwakeningSkill = value;
                m_isHave_AwakeningSkill = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// 英雄技能升级
    /// </summary>
    [Serializable]
    public class CG_CARD_SKILL_LEVELUP
    {
        #region Fields

        bool m_isHave_Guid;

        ulong m_Guid;

        bool m_isHave_MaterialGuid;

        /// <summary>
        /// Empty from construction; has_MaterialGuid stays false until the setter assigns a list,
        /// whatever Add calls are made.
        /// </summary>
        List<ulong> m_MaterialGuid = new List<ulong>();

        #endregion

        #region Constructors

        public CG_CARD_SKILL_LEVELUP()
        {
        }

        #endregion

        #region Serialized Methods

        public static CG_CARD_SKILL_LEVELUP Deserialize(Stream stream)
        {
            CG_CARD_SKILL_LEVELUP instance = new CG_CARD_SKILL_LEVELUP();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_SKILL_LEVELUP instance = new CG_CARD_SKILL_LEVELUP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP DeserializeLength(Stream stream, int length)
        {
            CG_CARD_SKILL_LEVELUP instance = new CG_CARD_SKILL_LEVELUP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP Deserialize(byte[] buffer)
        {
            CG_CARD_SKILL_LEVELUP instance = new CG_CARD_SKILL_LEVELUP();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP Deserialize(byte[] buffer, CG_CARD_SKILL_LEVELUP instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Same layout as the star request without field 3; a tag 24 from a sender that includes a
        /// cost type lands in the default branch and is skipped.
        /// </summary>
        public static CG_CARD_SKILL_LEVELUP Deserialize(Stream stream, CG_CARD_SKILL_LEVELUP instance)
        {
            // Replaces a null list so the tag 16 case can append without a check.
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 16 is field 2 as a plain varint; each occurrence appends one Guid,
                    // duplicates included.
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP DeserializeLengthDelimited(Stream stream, CG_CARD_SKILL_LEVELUP instance)
        {
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            // limit is the position just past the body once the prefix has been consumed.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // An exact stop at limit is the only normal exit; overrunning it throws.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static CG_CARD_SKILL_LEVELUP DeserializeLength(Stream stream, int length, CG_CARD_SKILL_LEVELUP instance)
        {
            if(instance.MaterialGuid == null)
                instance.MaterialGuid = new List<ulong>();
            // The caller's length counts from the current Position; a length of 0 reads nothing.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MaterialGuid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Guid is always written, then one tag and value per material; Guid 5 with materials [7,
        /// 9] gives 08 05 10 07 10 09.
        /// </summary>
        public static void Serialize(Stream stream, CG_CARD_SKILL_LEVELUP instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);
            if(instance.MaterialGuid != null)
            {
                foreach(ulong element in instance.MaterialGuid)
                {
                    stream.WriteByte((byte)16);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
        }

        /// <summary>
        /// The array holds exactly the written body, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CARD_SKILL_LEVELUP instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint, then the body built by SerializeToBytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_SKILL_LEVELUP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties

        public bool has_Guid
        {
            get{ return m_isHave_Guid;}
        }

        public ulong Guid
        {
            get{ return m_Guid;}
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public bool has_MaterialGuid
        {
            get{ return m_isHave_MaterialGuid;}
        }

        /// <summary>
        /// Returns the live list, so appending to it changes the next Serialize output.
        /// </summary>
        public List<ulong> MaterialGuid 
        {
            get{ return m_MaterialGuid;}
            set
            {
                m_MaterialGuid = value;
                m_isHave_MaterialGuid = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// 卡牌信息更新
    /// </summary>
    [Serializable]
    public class GC_CARD_UPDATE
    {
        #region UpdateType

        /// <summary>
        /// UpdateType stores these values as a plain int, so a cast is needed to compare; NONE is
        /// -1, which as a varint takes ten bytes. The aliases at the end share values with earlier
        /// members, so Enum.ToString on such a value may give either name.
        /// </summary>
        public enum UPDATETYPE
        {
            NONE = -1,
            EXP = 0,
            STAR = 1,
            AWAKENING = 2,
            SKILL = 3,
            BAGINDEX = 4,
            LASTBATTLETIME = 5,
            LOCK = 6,
            INTIMACY = 7,
            CURSKIN = 8,
            DYE = 9,
            ORNAMENTEFFECT = 10,
            INTIMACY_LEVELUP = 11,
            INTIMACY_TITLE = 12,
            AWAKENINGSKILL = 13,
            ARENA = 14,
            CSRANK = 15,
            GUILDLOAN = 16,
            OFFLINE_MISSION = 17,
            BURN = 18,
            ISBABY = 19,
            TRANSFERCOLOR = 20,
            SKILLACTIVE = 21,
            MODELSKIN = 22,
            PROMOTE_PERMENT = 23,
            // the names that CardBag reads them under
            SKILLLEVEL = SKILL, ISLOCKED = LOCK, BABY = ISBABY, INTIMACYLEVEL = INTIMACY_LEVELUP, INTIMACYTITLE = INTIMACY_TITLE, AWARKENING_SKILLLEVEL = AWAKENINGSKILL,
        }
        #endregion

        #region Fields

        bool m_isHave_CardInfo;

        /// <summary>
        /// Each element travels as a nested _CARD message in length-delimited field 1.
        /// </summary>
        List<_CARD> m_CardInfo = new List<_CARD>();

        bool m_isHave_UpdateType;

        /// <summary>
        /// Stored as int; Serialize always writes it, so an unset value goes out as 0, the EXP
        /// member.
        /// </summary>
        int m_UpdateType;

        #endregion

        #region Constructors

        public GC_CARD_UPDATE()
        {
        }

        #endregion

        #region Serialized Methods

        /// <summary>
        /// Decodes until the stream ends, so the stream must contain only this message.
        /// </summary>
        public static GC_CARD_UPDATE Deserialize(Stream stream)
        {
            GC_CARD_UPDATE instance = new GC_CARD_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CARD_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_CARD_UPDATE instance = new GC_CARD_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CARD_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_CARD_UPDATE instance = new GC_CARD_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CARD_UPDATE Deserialize(byte[] buffer)
        {
            GC_CARD_UPDATE instance = new GC_CARD_UPDATE();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_UPDATE Deserialize(byte[] buffer, GC_CARD_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static GC_CARD_UPDATE Deserialize(Stream stream, GC_CARD_UPDATE instance)
        {
            // Replaces a null list so the tag 10 case can append without a check.
            if(instance.CardInfo == null)
                instance.CardInfo = new List<_CARD>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Tag 10 is field 1 with wire type 2: _CARD reads its own length prefix and
                    // stops at the end of the nested bytes, and the loop then reads the next outer
                    // tag.
                    case 10:
                        instance.CardInfo.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    // Tag 16 is field 2, the update type; if it appears more than once the last
                    // value wins.
                    case 16:
                        instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_CARD_UPDATE DeserializeLengthDelimited(Stream stream, GC_CARD_UPDATE instance)
        {
            if(instance.CardInfo == null)
                instance.CardInfo = new List<_CARD>();
            // The prefix is read before Position, so limit marks the end of the outer body, which
            // contains all nested card bodies.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Each nested card must end on or before limit; a card whose declared length runs
                // past it surfaces here as an overrun.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        instance.CardInfo.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_CARD_UPDATE DeserializeLength(Stream stream, int length, GC_CARD_UPDATE instance)
        {
            if(instance.CardInfo == null)
                instance.CardInfo = new List<_CARD>();
            // The caller's length counts from the current Position; 0 yields an empty card list
            // and an unset update type.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException(); 
                switch(keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        instance.CardInfo.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Cards go first, each as tag 10, a varint length and the nested bytes; the update type
        /// follows unconditionally, after every card.
        /// </summary>
        public static void Serialize(Stream stream, GC_CARD_UPDATE instance)
        {
            if(instance.CardInfo != null)
            {
                foreach(_CARD element in instance.CardInfo)
                {
                    stream.WriteByte((byte)10);
                    // Each card is encoded into its own MemoryStream so its size is known before
                    // the length prefix is written.
                    using (var ms = new MemoryStream())
                    {
                        _CARD.Serialize(ms, element);
                        uint cbsize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, cbsize);
                        // GetBuffer can return an array longer than the data written, so the count
                        // passed to Write is cbsize; e.g. a 20-byte card sends exactly 20 bytes
                        // however large the internal array is.
                        stream.Write(ms.GetBuffer(), 0, (int)cbsize);
                    }
                }
            }
            // Written even when has_UpdateType is false, so a receiver always sees field 2.
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.UpdateType);
        }

        public static byte[] SerializeToBytes(GC_CARD_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message, cards included, is built first so its total length can precede it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CARD_UPDATE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties

        public bool has_CardInfo
        {
            get{ return m_isHave_CardInfo;}
        }

        /// <summary>
        /// Returns the live list; cards appended to it are written by the next Serialize without
        /// raising has_CardInfo.
        /// </summary>
        public List<_CARD> CardInfo 
        {
            get{ return m_CardInfo;}
            set
            {
                m_CardInfo = value;
                m_isHave_CardInfo = true;
            }
        }

        public bool has_UpdateType
        {
            get{ return m_isHave_UpdateType;}
        }

        /// <summary>
        /// Assigning through the setter raises has_UpdateType, though Serialize sends field 2
        /// either way.
        /// </summary>
        public int UpdateType
        {
            get{ return m_UpdateType;}
            set
            {
                m_UpdateType = value;
                m_isHave_UpdateType = true;
            }
        }

        #endregion
    }

    #endregion
}
