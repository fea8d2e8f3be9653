/*
 * Encodes and decodes one member record of a card draw to and from the protocol buffer wire
 * format, using the SilentOrbit ProtocolParser helpers for varints, strings and keys. The class
 * keeps a value and a "have" flag for each of its 24 fields. Each public setter raises the flag,
 * and Serialize checks those flags to choose which scalar fields to write. The three Deserialize
 * variants share one key-dispatch loop and differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a length the caller gives. Every decoding path first sets PaperCount
 * (when it is null), DyeColorId, guild and HasAugurSpecialCard. Because those assignments go
 * through the setters, their flags are already true before any byte is read.
 */
namespace ProtobufPacket {
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;
    
    /// <summary>
    /// Each field is a pair of a value and a have-flag. The flag starts false, and only the
    /// matching property setter sets it to true. No member here ever sets a flag back to false, so
    /// a flag once raised stays raised for the life of the instance.
    /// </summary>
    [System.Serializable()]
    public class _DrawCardMember {
        public _DrawCardMember() {
        }
        /// <summary>
        /// Serialize reads these flags for the numeric and bool fields. For the three string
        /// fields, Name and the nested card it checks for null instead, so those four flags do not
        /// decide what gets written.
        /// </summary>
        private bool m_isHave_Guid=false;
        private ulong m_Guid;
        private bool m_isHave_Name=false;
        private string m_Name;
        private bool m_isHave_IsLeader=false;
        private bool m_IsLeader;
        private bool m_isHave_GetCard=false;
        private _CARD m_GetCard;
        private bool m_isHave_AddSuccess=false;
        private bool m_AddSuccess;
        private bool m_isHave_Icon=false;
        private ulong m_Icon;
        private bool m_isHave_PaperCount=false;
        /// <summary>
        /// The list starts out empty rather than null, yet its have-flag stays false. Serialize
        /// ignores that flag and writes one entry per element, so an empty list writes nothing.
        /// </summary>
        private List<int> m_PaperCount = new List<int>();
        private bool m_isHave_AddNewCard=false;
        private bool m_AddNewCard;
        private bool m_isHave_IsReady=false;
        private bool m_IsReady;
        private bool m_isHave_modelId=false;
        private int m_modelId;
        private bool m_isHave_DyeColorId=false;
        private int m_DyeColorId;
        private bool m_isHave_LeaderAugurId=false;
        private int m_LeaderAugurId;
        private bool m_isHave_CanAugurMember=false;
        private bool m_CanAugurMember;
        private bool m_isHave_LeaderAugurCount=false;
        private int m_LeaderAugurCount;
        private bool m_isHave_HeadFrame=false;
        private int m_HeadFrame;
        private bool m_isHave_OrnamentEffectId=false;
        private int m_OrnamentEffectId;
        private bool m_isHave_guild=false;
        private ulong m_guild;
        private bool m_isHave_guildName=false;
        private string m_guildName;
        private bool m_isHave_Level=false;
        private int m_Level;
        private bool m_isHave_accountname=false;
        private string m_accountname;
        private bool m_isHave_vopenid=false;
        private string m_vopenid;
        private bool m_isHave_AugurSpecialFactor=false;
        private float m_AugurSpecialFactor;
        private bool m_isHave_AugurSpecialCardID=false;
        private int m_AugurSpecialCardID;
        private bool m_isHave_HasAugurSpecialCard=false;
        private bool m_HasAugurSpecialCard;
        
        /// <summary>
        /// Reads until the stream returns end of data, so the stream must hold this one message and
        /// nothing after it. On an empty stream it returns an instance that has only the preset
        /// defaults.
        /// </summary>
        public static _DrawCardMember Deserialize(Stream stream) {
            _DrawCardMember instance = new _DrawCardMember();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message and stops exactly at the end of that many
        /// bytes. Use this to read data written by SerializeLengthDelimited.
        /// </summary>
        public static _DrawCardMember DeserializeLengthDelimited(Stream stream) {
            _DrawCardMember instance = new _DrawCardMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, and no prefix is read. Reading stops once the stream
        /// position reaches its start plus length.
        /// </summary>
        public static _DrawCardMember DeserializeLength(Stream stream, int length) {
            _DrawCardMember instance = new _DrawCardMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream and reads the whole array as one message.
        /// </summary>
        public static _DrawCardMember Deserialize(byte[] buffer) {
            _DrawCardMember instance = new _DrawCardMember();
            // The using statement covers only the next statement, so the MemoryStream is disposed
            // before the instance is returned.
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their old values,
        /// and PaperCount entries are appended to what the list already holds.
        /// </summary>
        public static _DrawCardMember Deserialize(byte[] buffer, _DrawCardMember instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Core decoder. It reads one key byte at a time and dispatches on it until ReadByte
        /// reports end of stream. Earlier values on the instance survive unless a later key
        /// overwrites them.
        /// </summary>
        public static _DrawCardMember Deserialize(Stream stream, _DrawCardMember instance) {
            // Used only for field 23, the Fixed32 float. BinaryReader reads four little-endian
            // bytes, which matches the protocol buffer fixed32 layout. It is not disposed, because
            // disposing a BinaryReader also closes the stream under it.
            BinaryReader br = new BinaryReader(stream);
            // Replaces a null list so that case 56 can append. The assignment goes through the
            // setter, so it also raises has_PaperCount.
            if (instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            // Presets that apply when the message leaves these fields out. Since they go through
            // the setters, has_DyeColorId, has_guild and has_HasAugurSpecialCard become true, and
            // a later Serialize of this instance writes all three even when the input lacked them.
            // For example, DyeColorId -1 is written back as a ten-byte varint.
            instance.DyeColorId = (int)-1;
            // The largest ulong value. It is stored only if field 18 does not appear, because case
            // 18 overwrites it.
            instance.guild = (ulong)18446744073709551615UL;
            instance.HasAugurSpecialCard = (bool)false;
            // Each case ends with continue, which goes back to this loop for the next key. Only
            // end of stream or an exception leaves the loop.
            while (true)
            {
                // A key byte below 128 is a complete key on its own. That covers fields 1 to 15,
                // which the switch below matches directly without decoding.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // A single-byte key equals field number times 8 plus wire type. For example, 34 =
                // 4*8 + 2 is field 4 with the length-delimited wire type, and 8 = 1*8 + 0 is field
                // 1 as a varint.
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.IsLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        // When a card object already exists, it is filled in place rather than
                        // replaced, so fields of the old card that the new bytes leave out remain
                        // set.
                        if (instance.GetCard == null)
                            instance.GetCard = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.GetCard);
                        continue;
                    case 40:
                        instance.AddSuccess = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // Repeated field stored unpacked: each occurrence of key 56 appends one
                        // element. The value is read as a 64-bit varint and cast to int, so a
                        // negative number written as ten bytes reads back as itself. For example,
                        // 0xFFFFFFFFFFFFFFFF casts to -1 in the default unchecked context.
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.AddNewCard = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.modelId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // The key jumps from 80 to 96 because field 11 has no case. Its key byte, 88,
                    // falls through to default and is skipped.
                    case 96:
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CanAugurMember = ProtocolParser.ReadBool(stream);
                        continue;
                    case 120:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Reached by key bytes of 128 and above, and by any single-byte key that has
                    // no case. ReadKey decodes the complete varint key starting from this byte.
                    // For example, the bytes 128, 1 decode to 128, which is field 16 with wire
                    // type 0.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            // Field number 0 is not valid in the wire format, so meeting it means
                            // the read position no longer lines up with a key.
                            case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            // Fields 16 to 25 are read only when the wire type matches what
                            // Serialize writes for them. A break here leaves the inner switch
                            // without reading the value.
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.accountname = ProtocolParser.ReadString(stream);
                                continue;
                            case 22:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.vopenid = ProtocolParser.ReadString(stream);
                                continue;
                            case 23:
                                if(key.WireType != Wire.Fixed32)
                                    break;
                                // Takes the next four bytes from the same stream that
                                // ProtocolParser reads, so the stream position stays in step.
                                instance.AugurSpecialFactor = br.ReadSingle();
                                continue;
                            case 24:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.AugurSpecialCardID = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HasAugurSpecialCard = ProtocolParser.ReadBool(stream);
                                continue;
                            default:
                                // Consumes the value of an unknown field according to its wire
                                // type, so the next loop pass begins at a key.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // Leaves the outer switch, and the while loop then reads the next key
                        // byte.
                        break;
                    }
                }
            // Returns the same object that was passed in, which lets the wrapper overloads hand it
            // back directly.
            return instance;
        }
        
        /// <summary>
        /// Same dispatch as Deserialize(Stream), but bounded by a varint length prefix instead of
        /// end of stream. Here an early end of stream is an error rather than a normal stop.
        /// </summary>
        public static _DrawCardMember DeserializeLengthDelimited(Stream stream, _DrawCardMember instance) {
            BinaryReader br = new BinaryReader(stream);
            if (instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            instance.DyeColorId = (int)-1;
            instance.guild = (ulong)18446744073709551615UL;
            instance.HasAugurSpecialCard = (bool)false;
            // The prefix is read first, and its end position becomes the base for the limit. For
            // example, a prefix byte of 5 read from position 10 leaves Position at 11, so the
            // limit is 16. The stream must support reading Position, which a stream without
            // seeking reports by throwing.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly is the only normal exit. A zero-length prefix exits
                // at once and leaves just the presets. Going beyond the limit means a value ran
                // past the declared length.
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the prefix promised more bytes than
                // the stream holds.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                // Key handling matches Deserialize(Stream) case for case, including the wire-type
                // checks and the skipping of unknown fields.
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.IsLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        if (instance.GetCard == null)
                            instance.GetCard = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.GetCard);
                        continue;
                    case 40:
                        instance.AddSuccess = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.AddNewCard = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.modelId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CanAugurMember = ProtocolParser.ReadBool(stream);
                        continue;
                    case 120:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.accountname = ProtocolParser.ReadString(stream);
                                continue;
                            case 22:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.vopenid = ProtocolParser.ReadString(stream);
                                continue;
                            case 23:
                                if(key.WireType != Wire.Fixed32)
                                    break;
                                instance.AugurSpecialFactor = br.ReadSingle();
                                continue;
                            case 24:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.AugurSpecialCardID = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HasAugurSpecialCard = ProtocolParser.ReadBool(stream);
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                    }
                }
            return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, except that the caller supplies the length and no
        /// prefix is read from the stream.
        /// </summary>
        public static _DrawCardMember DeserializeLength(Stream stream, int length, _DrawCardMember instance) {
            BinaryReader br = new BinaryReader(stream);
            if (instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            instance.DyeColorId = (int)-1;
            instance.guild = (ulong)18446744073709551615UL;
            instance.HasAugurSpecialCard = (bool)false;
            // The limit is computed before any byte is read. A length of 0 returns the instance
            // with only the presets applied, and the loop throws if a value crosses the limit.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.IsLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        if (instance.GetCard == null)
                            instance.GetCard = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.GetCard);
                        continue;
                    case 40:
                        instance.AddSuccess = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.AddNewCard = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.modelId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.LeaderAugurId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CanAugurMember = ProtocolParser.ReadBool(stream);
                        continue;
                    case 120:
                        instance.LeaderAugurCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.accountname = ProtocolParser.ReadString(stream);
                                continue;
                            case 22:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.vopenid = ProtocolParser.ReadString(stream);
                                continue;
                            case 23:
                                if(key.WireType != Wire.Fixed32)
                                    break;
                                instance.AugurSpecialFactor = br.ReadSingle();
                                continue;
                            case 24:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.AugurSpecialCardID = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.HasAugurSpecialCard = ProtocolParser.ReadBool(stream);
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                    }
                }
            return instance;
        }
        
        /// <summary>
        /// Writes the fields in ascending field-number order with no length prefix. A field is
        /// written when its have-flag is true, or, for strings and the nested card, when the value
        /// is not null.
        /// </summary>
        public static void Serialize(Stream stream, _DrawCardMember instance) {
            // Used only to write the field 23 float. It is not disposed, so the caller's stream
            // stays open.
            BinaryWriter bw = new BinaryWriter(stream);
            if(instance.has_Guid)
            {
                // Key byte 8 is field 1 with the varint wire type, which mirrors case 8 in the
                // decoders.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            // Decided by null rather than has_Name, so assigning null through the setter raises
            // the flag yet writes nothing.
            if(instance.Name != null)
            {
                stream.WriteByte(18);
                // Strings are written as UTF-8 bytes after a varint byte count, which ReadString
                // reverses.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
            }
            if(instance.has_IsLeader)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.IsLeader);
            }
            // The nested card must be encoded before its length is known, so it is first written
            // to a scratch stream. Its byte count is then written as a varint, followed by the
            // bytes.
            if(instance.GetCard != null)
            {
                stream.WriteByte(34);
                using (var ms = new MemoryStream())
                {
                    _CARD.Serialize(ms, instance.GetCard);
                    uint packedSize = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, packedSize);
                    // GetBuffer can return an array longer than the data, which is why exactly
                    // packedSize bytes are copied rather than the whole array.
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            if(instance.has_AddSuccess)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteBool(stream, instance.AddSuccess);
            }
            if(instance.has_Icon)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, instance.Icon);
            }
            // Writes no packed block. Each element gets its own key 56, which matches the
            // append-per-key reading in case 56.
            if (instance.PaperCount != null) {
                foreach (int y in instance.PaperCount) {
                    stream.WriteByte(56);
                    // A negative element widens to a ten-byte varint. For example, -1 becomes
                    // 0xFFFFFFFFFFFFFFFF, and the decoder's int cast recovers -1.
                    ProtocolParser.WriteUInt64(stream, (ulong)y);
                }
            }
            if(instance.has_AddNewCard)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteBool(stream, instance.AddNewCard);
            }
            if(instance.has_IsReady)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteBool(stream, instance.IsReady);
            }
            if(instance.has_modelId)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.modelId);
            }
            // For any instance that came through a decoder this flag is already true, so
            // DyeColorId is written even when it is still the preset -1.
            if(instance.has_DyeColorId)
            {
                stream.WriteByte(96);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorId);
            }
            if(instance.has_LeaderAugurId)
            {
                stream.WriteByte(104);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaderAugurId);
            }
            if(instance.has_CanAugurMember)
            {
                stream.WriteByte(112);
                ProtocolParser.WriteBool(stream, instance.CanAugurMember);
            }
            if(instance.has_LeaderAugurCount)
            {
                stream.WriteByte(120);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaderAugurCount);
            }
            if(instance.has_HeadFrame)
            {
                // Fields from 16 upward need two key bytes. Here 16*8 + 0 = 128 is written as the
                // varint bytes 128, 1. The later keys follow the same rule, for example 144, 1 for
                // field 18.
                stream.Write(new byte[]{128, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if(instance.has_OrnamentEffectId)
            {
                stream.Write(new byte[]{136, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectId);
            }
            // An instance that came through a decoder has this flag set by the preset, so the
            // largest ulong value is written as a ten-byte varint unless field 18 replaced it.
            if(instance.has_guild)
            {
                stream.Write(new byte[]{144, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, instance.guild);
            }
            if(instance.guildName != null)
            {
                // 19*8 + 2 = 154, which marks field 19 as length-delimited and agrees with the
                // wire-type check in the decoders.
                stream.Write(new byte[]{154, 1}, 0, 2);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
            }
            if(instance.has_Level)
            {
                stream.Write(new byte[]{160, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            }
            if(instance.accountname != null)
            {
                // 21*8 + 2 = 170, the length-delimited key for field 21.
                stream.Write(new byte[]{170, 1}, 0, 2);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.accountname));
            }
            if(instance.vopenid != null)
            {
                // 22*8 + 2 = 178, the length-delimited key for field 22.
                stream.Write(new byte[]{178, 1}, 0, 2);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.vopenid));
            }
            if(instance.has_AugurSpecialFactor)
            {
                // 23*8 + 5 = 189, which is field 23 with the Fixed32 wire type. The decoders read
                // this field only when the wire type is Fixed32.
                stream.Write(new byte[]{189, 1}, 0, 2);
                // BinaryWriter writes a float as four little-endian bytes, the layout that
                // br.ReadSingle reads back.
                bw.Write(instance.AugurSpecialFactor);
            }
            if(instance.has_AugurSpecialCardID)
            {
                stream.Write(new byte[]{192, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurSpecialCardID);
            }
            if(instance.has_HasAugurSpecialCard)
            {
                // 25*8 + 0 = 200. Any instance that went through a decoder has this flag set by
                // the preset, so it writes false when the input had no field 25.
                stream.Write(new byte[]{200, 1}, 0, 2);
                ProtocolParser.WriteBool(stream, instance.HasAugurSpecialCard);
            }
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream. ToArray copies only the written bytes, unlike the
        /// GetBuffer call used for the nested card.
        /// </summary>
        public static byte[] SerializeToBytes(_DrawCardMember instance) {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray still works after the stream is disposed, but here it runs inside the
                // using block in any case.
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a buffer first, because the varint length prefix must come before the
        /// bytes. The output is what DeserializeLengthDelimited expects to read.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DrawCardMember instance) {
            byte[] buffer = _DrawCardMember.SerializeToBytes(instance);
            uint bufferLength = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, bufferLength);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each has_ property reports whether the matching setter has run at least once, including
        /// runs made by the decoders, whatever value was assigned.
        /// </summary>
        public bool has_Guid {
            get{ return m_isHave_Guid;}
        }
        public ulong Guid {
            get{ return m_Guid;}
            set {m_Guid = value; m_isHave_Guid = true;}
        }
        
        public bool has_Name {
            get{ return m_isHave_Name;}
        }
        /// <summary>
        /// The setter raises the flag even for null, but Serialize skips a null Name regardless of
        /// that flag.
        /// </summary>
        public string Name {
            get{ return m_Name;}
            set {m_Name = value; m_isHave_Name = true;}
        }
        
        public bool has_IsLeader {
            get{ return m_isHave_IsLeader;}
        }
        public bool IsLeader {
            get{ return m_IsLeader;}
            set {m_IsLeader = value; m_isHave_IsLeader = true;}
        }
        
        /// <summary>
        /// Serialize decides by whether GetCard is null, so this flag has no effect on output.
        /// </summary>
        public bool has_GetCard {
            get{ return m_isHave_GetCard;}
        }
        public _CARD GetCard {
            get{ return m_GetCard;}
            set {m_GetCard = value; m_isHave_GetCard = true;}
        }
        
        public bool has_AddSuccess {
            get{ return m_isHave_AddSuccess;}
        }
        public bool AddSuccess {
            get{ return m_AddSuccess;}
            set {m_AddSuccess = value; m_isHave_AddSuccess = true;}
        }
        
        public bool has_Icon {
            get{ return m_isHave_Icon;}
        }
        public ulong Icon {
            get{ return m_Icon;}
            set {m_Icon = value; m_isHave_Icon = true;}
        }
        
        public bool has_PaperCount {
            get{ return m_isHave_PaperCount;}
        }
        /// <summary>
        /// Assigning null is allowed. The decoders then replace it with a new list before
        /// appending, while Serialize writes nothing for a null list.
        /// </summary>
        public List<int> PaperCount {
            get{ return m_PaperCount;}
            set {m_PaperCount = value; m_isHave_PaperCount = true;}
        }
        
        public bool has_AddNewCard {
            get{ return m_isHave_AddNewCard;}
        }
        public bool AddNewCard {
            get{ return m_AddNewCard;}
            set {m_AddNewCard = value; m_isHave_AddNewCard = true;}
        }
        
        public bool has_IsReady {
            get{ return m_isHave_IsReady;}
        }
        public bool IsReady {
            get{ return m_IsReady;}
            set {m_IsReady = value; m_isHave_IsReady = true;}
        }
        
        public bool has_modelId {
            get{ return m_isHave_modelId;}
        }
        public int modelId {
            get{ return m_modelId;}
            set {m_modelId = value; m_isHave_modelId = true;}
        }
        
        public bool has_DyeColorId {
            get{ return m_isHave_DyeColorId;}
        }
        /// <summary>
        /// After any decode this holds -1 unless the input carried field 12, and has_DyeColorId is
        /// true in both cases.
        /// </summary>
        public int DyeColorId {
            get{ return m_DyeColorId;}
            set {m_DyeColorId = value; m_isHave_DyeColorId = true;}
        }
        
        public bool has_LeaderAugurId {
            get{ return m_isHave_LeaderAugurId;}
        }
        public int LeaderAugurId {
            get{ return m_LeaderAugurId;}
            set {m_LeaderAugurId = value; m_isHave_LeaderAugurId = true;}
        }
        
        public bool has_CanAugurMember {
            get{ return m_isHave_CanAugurMember;}
        }
        public bool CanAugurMember {
            get{ return m_CanAugurMember;}
            set {m_CanAugurMember = value; m_isHave_CanAugurMember = true;}
        }
        
        public bool has_LeaderAugurCount {
            get{ return m_isHave_LeaderAugurCount;}
        }
        public int LeaderAugurCount {
            get{ return m_LeaderAugurCount;}
            set {m_LeaderAugurCount = value; m_isHave_LeaderAugurCount = true;}
        }
        
        public bool has_HeadFrame {
            get{ return m_isHave_HeadFrame;}
        }
        public int HeadFrame {
            get{ return m_HeadFrame;}
            set {m_HeadFrame = value; m_isHave_HeadFrame = true;}
        }
        
        public bool has_OrnamentEffectId {
            get{ return m_isHave_OrnamentEffectId;}
        }
        public int OrnamentEffectId {
            get{ return m_OrnamentEffectId;}
            set {m_OrnamentEffectId = value; m_isHave_OrnamentEffectId = true;}
        }
        
        public bool has_guild {
            get{ return m_isHave_guild;}
        }
        /// <summary>
        /// The field starts at 0 on a new instance, but any decode presets it to the largest ulong
        /// value before reading.
        /// </summary>
        public ulong guild {
            get{ return m_guild;}
            set {m_guild = value; m_isHave_guild = true;}
        }
        
        public bool has_guildName {
            get{ return m_isHave_guildName;}
        }
        public string guildName {
            get{ return m_guildName;}
            set {m_guildName = value; m_isHave_guildName = true;}
        }
        
        public bool has_Level {
            get{ return m_isHave_Level;}
        }
        public int Level {
            get{ return m_Level;}
            set {m_Level = value; m_isHave_Level = true;}
        }
        
        public bool has_accountname {
            get{ return m_isHave_accountname;}
        }
        public string accountname {
            get{ return m_accountname;}
            set {m_accountname = value; m_isHave_accountname = true;}
        }
        
        public bool has_vopenid {
            get{ return m_isHave_vopenid;}
        }
        public string vopenid {
            get{ return m_vopenid;}
            set {m_vopenid = value; m_isHave_vopenid = true;}
        }
        
        public bool has_AugurSpecialFactor {
            get{ return m_isHave_AugurSpecialFactor;}
        }
        /// <summary>
        /// Stored and sent as a 32-bit float in fixed four-byte form, not as a varint.
        /// </summary>
        public float AugurSpecialFactor {
            get{ return m_AugurSpecialFactor;}
            set {m_AugurSpecialFactor = value; m_isHave_AugurSpecialFactor = true;}
        }
        
        public bool has_AugurSpecialCardID {
            get{ return m_isHave_AugurSpecialCardID;}
        }
        public int AugurSpecialCardID {
            get{ return m_AugurSpecialCardID;}
            set {m_AugurSpecialCardID = value; m_isHave_AugurSpecialCardID = true;}
        }
        
        public bool has_HasAugurSpecialCard {
            get{ return m_isHave_HasAugurSpecialCard;}
        }
        /// <summary>
        /// A decode always sets this to false first, so it is true only if field 25 carried true.
        /// The has-flag is true after every decode.
        /// </summary>
        public bool HasAugurSpecialCard {
            get{ return m_HasAugurSpecialCard;}
            set {m_HasAugurSpecialCard = value; m_isHave_HasAugurSpecialCard = true;}
        }
    }
}
