/*
 * Three message classes are read and written in the protocol buffers wire format through the
 * SilentOrbit ProtocolParser helpers. Each class keeps private values next to has flags that its
 * property setters raise. Serialize writes a scalar field only when its flag is set, and writes a
 * nested or repeated message only when it is non-null. GC_CHANGE_CARD_RET reads each list entry
 * with ChangeCardInfo.DeserializeLengthDelimited and writes each one with ChangeCardInfo.Serialize
 * into a scratch buffer, so the entry's length prefix comes first. Every class offers the same
 * three read loops: read to end of stream, read to a varint length prefix, or read to a length the
 * caller supplies.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Carries an optional nested RoleInitData on field 1 and three varint fields on fields 2 to 4,
    /// each with its own presence flag.
    /// </summary>
    [global::System.Serializable]
    public class ChangeCardInfo
    {
        private bool m_isHave_initData;
        private RoleInitData m_initData = null;
        /// <summary>
        /// Each has flag records that the matching property was assigned, so a value that happens
        /// to equal the default still counts as present and is serialized.
        /// </summary>
        private bool m_isHave_cardGuid;
        private ulong m_cardGuid = default(ulong);
        private bool m_isHave_oldCardGuid;
        private ulong m_oldCardGuid = default(ulong);
        private bool m_isHave_heroId;
        private int m_heroId = default(int);
        /// <summary>
        /// Wraps a new instance around the end-of-stream reader, so the stream must hold only this
        /// message from its current position.
        /// </summary>
        public static ChangeCardInfo Deserialize(global::System.IO.Stream stream)
        {
            ChangeCardInfo instance = new ChangeCardInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static ChangeCardInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ChangeCardInfo instance = new ChangeCardInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ChangeCardInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ChangeCardInfo instance = new ChangeCardInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ChangeCardInfo Deserialize(byte[] buffer)
        {
            ChangeCardInfo instance = new ChangeCardInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: scalar fields present in the buffer
        /// overwrite the old values, and absent fields keep them.
        /// </summary>
        public static ChangeCardInfo Deserialize(byte[] buffer, ChangeCardInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops over key bytes until ReadByte signals end of stream; a field that appears twice
        /// overwrites the first value, except field 1, which is merged into the existing initData.
        /// </summary>
        public static ChangeCardInfo Deserialize(global::System.IO.Stream stream, ChangeCardInfo instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                    switch (keyByte)
                    {
                        // Key 10 is field 1, length-delimited ((1 << 3) | 2).
                        case 10:
                            // A second field-1 record is passed to RoleInitData's reader together
                            // with the object already held instead of creating a new one.
                            if (instance.initData == null)
                                instance.initData = RoleInitData.DeserializeLengthDelimited(stream);
                            else
                                RoleInitData.DeserializeLengthDelimited(stream, instance.initData);
                            continue;
                        // Keys 16, 24 and 32 are fields 2, 3 and 4 with wire type 0 (varint), that
                        // is field number shifted left by 3.
                        case 16:
                            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.oldCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            // The varint is read as 64 bits and cast to int, keeping the low 32
                            // bits; a heroId of -1 written as the 10-byte varint of
                            // 0xFFFFFFFFFFFFFFFF comes back as -1.
                            instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                // The key byte already consumed is handed to ReadKey together with
                                // the stream, so multi-byte keys are decoded correctly before
                                // SkipKey moves past the value by its wire type.
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }

        /// <summary>
        /// Reads the nested form used inside GC_CHANGE_CARD_RET: a varint byte count and then
        /// fields until the stream reaches that offset.
        /// </summary>
        public static ChangeCardInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ChangeCardInfo instance)
        {
            // For example, reading a prefix byte of 0x0A at Position 20 leaves Position at 21 and
            // gives a limit of 31.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Checked before each key, so a field whose value crosses the limit is only
                // detected on the next pass, where Position is past the limit.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit means the data is cut short, so it throws instead
                // of returning a partly filled instance.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            if (instance.initData == null)
                                instance.initData = RoleInitData.DeserializeLengthDelimited(stream);
                            else
                                RoleInitData.DeserializeLengthDelimited(stream, instance.initData);
                            continue;
                        case 16:
                            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.oldCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }
        /// <summary>
        /// Same field handling as the other readers, bounded by a caller-given length; a length of
        /// 0 returns the instance unchanged without reading.
        /// </summary>
        public static ChangeCardInfo DeserializeLength(global::System.IO.Stream stream, int length, ChangeCardInfo instance)
        {
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            if (instance.initData == null)
                                instance.initData = RoleInitData.DeserializeLengthDelimited(stream);
                            else
                                RoleInitData.DeserializeLengthDelimited(stream, instance.initData);
                            continue;
                        case 16:
                            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.oldCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.heroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }
            
            return instance;
        }

        /// <summary>
        /// Fields are written in field-number order; scalars are controlled by their has flags,
        /// while initData is controlled only by being non-null.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ChangeCardInfo instance)
        {
            if (instance.initData != null)
            {
                stream.WriteByte(10);
                // The nested RoleInitData is serialized into a scratch MemoryStream so its byte
                // count is known before the varint length prefix is written.
                using(var msLocal = new global::System.IO.MemoryStream())
                {
                    RoleInitData.Serialize(msLocal, instance.initData);
                    uint length = (uint)msLocal.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer exposes the scratch stream's whole internal array, so the write is
                    // limited to the measured length.
                    stream.Write(msLocal.GetBuffer(), 0, (int)length);
                }
                
            }
            // Only a cardGuid that was assigned is written, so an assigned 0 goes out as key 16
            // followed by a single 0 byte while an unassigned one writes nothing.
            if (instance.has_cardGuid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.cardGuid);
            }
            if (instance.has_oldCardGuid)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.oldCardGuid);
            }
            if (instance.has_heroId)
            {
                stream.WriteByte(32);
                // The int is cast to ulong, so negative heroIds are sign-extended and take 10
                // varint bytes; the reader's cast back to int restores them.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
            }
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy trimmed to the written length.
        /// </summary>
        public static byte[] SerializeToBytes(ChangeCardInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
 
        /// <summary>
        /// Writes the varint byte count and then the body, matching what DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ChangeCardInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_initData
        {
            get{ return m_isHave_initData; }
        }
        /// <summary>
        /// Setting initData, even to null, raises has_initData, but Serialize decides by null
        /// check, so a null initData is omitted regardless of the flag.
        /// </summary>
        public RoleInitData initData
        {
            get{ return m_initData; }
            set{
                m_initData = value;
                m_isHave_initData = true;
            }
        }
        
        public bool has_cardGuid
        {
            get{ return m_isHave_cardGuid; }
        }
        public ulong cardGuid
        {
            get{ return m_cardGuid; }
            set{
                m_cardGuid = value;
                m_isHave_cardGuid = true;
            }
        }
        
        public bool has_oldCardGuid
        {
            get{ return m_isHave_oldCardGuid; }
        }
        public ulong oldCardGuid
        {
            get{ return m_oldCardGuid; }
            set{
                m_oldCardGuid = value;
                m_isHave_oldCardGuid = true;
            }
        }
        
        public bool has_heroId
        {
            get{ return m_isHave_heroId; }
        }
        public int heroId
        {
            get{ return m_heroId; }
            set{
                m_heroId = value;
                m_isHave_heroId = true;
            }
        }
    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Holds a repeated list of ChangeCardInfo entries on field 1, each encoded as its own
    /// length-delimited record.
    /// </summary>
    [global::System.Serializable]
    public class GC_CHANGE_CARD_RET
    {
        /// <summary>
        /// Only the infos setter raises this flag; adding to the list, or deserializing into a list
        /// that already exists, leaves it false.
        /// </summary>
        private bool m_isHave_infos;
        /// <summary>
        /// Starts as an empty list, so the readers' null checks create a new list only after null
        /// has been assigned to infos.
        /// </summary>
        private global::System.Collections.Generic.List<ChangeCardInfo> m_infos = new global::System.Collections.Generic.List<ChangeCardInfo>();
        public static GC_CHANGE_CARD_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_CHANGE_CARD_RET instance = new GC_CHANGE_CARD_RET();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CHANGE_CARD_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CHANGE_CARD_RET instance = new GC_CHANGE_CARD_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CHANGE_CARD_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CHANGE_CARD_RET instance = new GC_CHANGE_CARD_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CHANGE_CARD_RET Deserialize(byte[] buffer)
        {
            GC_CHANGE_CARD_RET instance = new GC_CHANGE_CARD_RET();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CHANGE_CARD_RET Deserialize(byte[] buffer, GC_CHANGE_CARD_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each field-1 record appends a new entry, so deserializing into an instance that already
        /// has entries keeps them and adds the new ones after them.
        /// </summary>
        public static GC_CHANGE_CARD_RET Deserialize(global::System.IO.Stream stream, GC_CHANGE_CARD_RET instance)
        {
            // Replacing a null list goes through the setter, which also raises has_infos.
            if (instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<ChangeCardInfo>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                    switch (keyByte)
                    {
                        case 10:
                            // Each entry carries its own varint length prefix, which
                            // ChangeCardInfo.DeserializeLengthDelimited reads and checks so one
                            // entry cannot consume the next.
                            instance.infos.Add(ChangeCardInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }

        public static GC_CHANGE_CARD_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CHANGE_CARD_RET instance)
        {
            if (instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<ChangeCardInfo>();
                // The outer limit covers all entries; each inner entry's limit must land at or
                // before it, or the outer check throws on the next key.
                long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            // Entries keep their wire order in the list.
                            instance.infos.Add(ChangeCardInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }
        public static GC_CHANGE_CARD_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_CHANGE_CARD_RET instance)
        {
            if (instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<ChangeCardInfo>();
                // The list must already be non-null here because the loop adds to it directly.
                long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            instance.infos.Add(ChangeCardInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }
            
            return instance;
        }

        /// <summary>
        /// An empty list writes nothing, giving the same bytes as a message with no entries.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CHANGE_CARD_RET instance)
        {
            if (instance.infos != null)
            {
                // Every entry is written as key 10, a varint length and the entry's bytes, one
                // record per list element, in list order.
                foreach (ChangeCardInfo instanceInfos in instance.infos)
                {
                stream.WriteByte(10);
                // A new scratch stream is made for each entry so each length prefix measures only
                // that entry.
                using(var msLocal = new global::System.IO.MemoryStream())
                {
                    ChangeCardInfo.Serialize(msLocal, instanceInfos);
                    uint length = (uint)msLocal.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Only the measured bytes of the scratch buffer are copied out, since its
                    // internal array may be larger.
                    stream.Write(msLocal.GetBuffer(), 0, (int)length);
                }
                
                }
            }
        }

        public static byte[] SerializeToBytes(GC_CHANGE_CARD_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
 
        /// <summary>
        /// Serializes the whole list into a byte array first, because the outer length must be
        /// known before it is written.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CHANGE_CARD_RET instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_infos
        {
            get{ return m_isHave_infos; }
        }
        /// <summary>
        /// Assigning a list replaces the stored reference, and later changes to that list object
        /// appear in the next Serialize.
        /// </summary>
        public global::System.Collections.Generic.List<ChangeCardInfo> infos
        {
            get{ return m_infos; }
            set{
                m_infos = value;
                m_isHave_infos = true;
            }
        }

    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Carries two ints, dropItemId on field 1 and num on field 2, both as varints with presence
    /// flags.
    /// </summary>
    [global::System.Serializable]
    public class BattleDropItem
    {
        private bool m_isHave_dropItemId;
        private int m_dropItemId = default(int);
        private bool m_isHave_num;
        private int m_num = default(int);
        public static BattleDropItem Deserialize(global::System.IO.Stream stream)
        {
            BattleDropItem instance = new BattleDropItem();
            Deserialize(stream, instance);
            return instance;
        }

        public static BattleDropItem DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BattleDropItem instance = new BattleDropItem();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BattleDropItem DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BattleDropItem instance = new BattleDropItem();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BattleDropItem Deserialize(byte[] buffer)
        {
            BattleDropItem instance = new BattleDropItem();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BattleDropItem Deserialize(byte[] buffer, BattleDropItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until end of stream; a repeated key overwrites the earlier value.
        /// </summary>
        public static BattleDropItem Deserialize(global::System.IO.Stream stream, BattleDropItem instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                    switch (keyByte)
                    {
                        // Key 8 is field 1, varint ((1 << 3) | 0); a dropItemId of 300 arrives as
                        // 08 AC 02.
                        case 8:
                            instance.dropItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        // Key 16 is field 2, varint; the value is cast from 64 bits to int like
                        // dropItemId.
                        case 16:
                            instance.num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then fields until Position equals that offset, so it can read
        /// one item out of a larger stream.
        /// </summary>
        public static BattleDropItem DeserializeLengthDelimited(global::System.IO.Stream stream, BattleDropItem instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.dropItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }
        /// <summary>
        /// Same bounded loop with the length supplied by the caller instead of read from the
        /// stream.
        /// </summary>
        public static BattleDropItem DeserializeLength(global::System.IO.Stream stream, int length, BattleDropItem instance)
        {
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.dropItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }
            
            return instance;
        }

        /// <summary>
        /// Fields go out in number order and only when assigned, so an untouched item serializes to
        /// zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BattleDropItem instance)
        {
            if (instance.has_dropItemId)
            {
                stream.WriteByte(8);
                // Negative values are sign-extended to 64 bits before varint encoding and need 10
                // bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dropItemId);
            }
            if (instance.has_num)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
            }
        }

        public static byte[] SerializeToBytes(BattleDropItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
 
        /// <summary>
        /// Output is a varint length followed by the item's bytes, the framing
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleDropItem instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_dropItemId
        {
            get{ return m_isHave_dropItemId; }
        }
        public int dropItemId
        {
            get{ return m_dropItemId; }
            set{
                m_dropItemId = value;
                m_isHave_dropItemId = true;
            }
        }
        
        public bool has_num
        {
            get{ return m_isHave_num; }
        }
        /// <summary>
        /// Assigning num, even 0, raises has_num so the value is written by Serialize.
        /// </summary>
        public int num
        {
            get{ return m_num; }
            set{
                m_num = value;
                m_isHave_num = true;
            }
        }
    }
}
