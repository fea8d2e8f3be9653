/*
 * Reads and writes one protocol-buffers message that groups several nested copy-scene, arena and
 * story-level records, a repeated bool list and three optional ints, using the SilentOrbit
 * ProtocolParser helpers for varints and keys. Every reading entry point ends up in one of three
 * loops that differ only in where the message stops: the end of the stream, a varint length prefix
 * read from the stream, or a length passed in by the caller. Each loop dispatches on the key byte,
 * merges nested messages into any object already present, appends list items and skips unknown
 * fields. Serialize writes the present fields in ascending field-number order, and
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects. The
 * property setters record presence flags, which Serialize consults for the three int fields only.
 */
namespace ProtobufPacket
{
    #region Messages

    #pragma warning disable CS1591, CS0612, CS3021, IDE1006

    /// <summary>
    /// Holds one decoded message, with each field paired with a presence flag. Unknown fields have
    /// no storage here, so data read under unrecognized keys is dropped and a later Serialize won't
    /// reproduce it. The instance-taking Deserialize overloads change the object in place, so
    /// reusing one object across reads merges rather than replaces. The Serializable attribute
    /// concerns .NET serializers and plays no part in the protobuf methods below.
    /// </summary>
    [global::System.Serializable]
    public class _DBCopyScenes
    {
        /// <summary>
        /// Presence flags like this one start false and become true only through the matching
        /// property setter, including when the deserializers assign through it. Nothing here clears
        /// them, so after any assignment, even of null, the has_ property stays true.
        /// </summary>
        private bool m_isHave_awakenCopyScene;
        private _DBAwakenCopySceneInfo m_awakenCopyScene;
        /// <summary>
        /// 唤醒副本进度
        /// </summary>
        public bool has_awakenCopyScene{get {return m_isHave_awakenCopyScene;}}
        /// <summary>
        /// 唤醒副本进度
        /// </summary>
        public _DBAwakenCopySceneInfo awakenCopyScene { get {
            return m_awakenCopyScene;
        }
            // Assigning null still marks the field present, but Serialize checks the reference,
            // not the flag, for nested messages, so a null value is simply not written.
            set { m_awakenCopyScene = value;
                m_isHave_awakenCopyScene = true; } }
        private bool m_isHave_soulStarCopyScene;
        private _DBSoulStarCopySceneInfo m_soulStarCopyScene;
        /// <summary>
        /// 将灵之星副本进度
        /// </summary>
        public bool has_soulStarCopyScene{get {return m_isHave_soulStarCopyScene;}}
        /// <summary>
        /// 将灵之星副本进度
        /// </summary>
        public _DBSoulStarCopySceneInfo soulStarCopyScene { get {
            return m_soulStarCopyScene;
        }
            set { m_soulStarCopyScene = value;
                m_isHave_soulStarCopyScene = true; } }
        private bool m_isHave_storyLevelTVFlag;
        /// <summary>
        /// Starts as an empty list, so has_storyLevelTVFlag is false on a fresh instance even
        /// though the getter never returns null there; adding items through the getter leaves the
        /// flag unchanged.
        /// </summary>
        private global::System.Collections.Generic.List<bool> m_storyLevelTVFlag = new global::System.Collections.Generic.List<bool>();
        /// <summary>
        /// 星级监狱碎片公告
        /// </summary>
        public bool has_storyLevelTVFlag{get {return m_isHave_storyLevelTVFlag;}}
        /// <summary>
        /// 星级监狱碎片公告
        /// </summary>
        public global::System.Collections.Generic.List<bool> storyLevelTVFlag
        {
            get {
                return m_storyLevelTVFlag;
            }
        // Replacing the list marks it present. The deserializers go through this setter only when
        // the list was null, so on a normally built instance, reading bools leaves
        // has_storyLevelTVFlag false.
        set { m_storyLevelTVFlag = value;
                m_isHave_storyLevelTVFlag = true; }
        }
        private bool m_isHave_arenaData;
        private _ArenaData m_arenaData;
        /// <summary>
        /// 竞技场数据
        /// </summary>
        public bool has_arenaData{get {return m_isHave_arenaData;}}
        /// <summary>
        /// 竞技场数据
        /// </summary>
        public _ArenaData arenaData { get {
            return m_arenaData;
        }
            set { m_arenaData = value;
                m_isHave_arenaData = true; } }
        private bool m_isHave_storyLevelData;
        private _DBStoryCopySceneInfo m_storyLevelData;
        /// <summary>
        /// 星级监狱数据
        /// </summary>
        public bool has_storyLevelData{get {return m_isHave_storyLevelData;}}
        /// <summary>
        /// 星级监狱数据
        /// </summary>
        public _DBStoryCopySceneInfo storyLevelData { get {
            return m_storyLevelData;
        }
            set { m_storyLevelData = value;
                m_isHave_storyLevelData = true; } }
        private bool m_isHave_towerLastPass;
        private _DBTowerCopySceneInfo m_towerLastPass;
        /// <summary>
        /// 试炼塔数据
        /// </summary>
        public bool has_towerLastPass{get {return m_isHave_towerLastPass;}}
        /// <summary>
        /// 试炼塔数据
        /// </summary>
        public _DBTowerCopySceneInfo towerLastPass { get {
            return m_towerLastPass;
        }
            set { m_towerLastPass = value;
                m_isHave_towerLastPass = true; } }
        private bool m_isHave_commonCopySceneData;
        private _DBCommonCopySceneData m_commonCopySceneData;
        /// <summary>
        /// 通用副本数据
        /// </summary>
        public bool has_commonCopySceneData{get {return m_isHave_commonCopySceneData;}}
        /// <summary>
        /// 通用副本数据
        /// </summary>
        public _DBCommonCopySceneData commonCopySceneData { get {
            return m_commonCopySceneData;
        }
            set { m_commonCopySceneData = value;
                m_isHave_commonCopySceneData = true; } }
        private bool m_isHave_ArenaRobotData;
        private _ArenaRobotData m_ArenaRobotData;
        /// <summary>
        /// 竞技场机器人数据
        /// </summary>
        public bool has_ArenaRobotData{get {return m_isHave_ArenaRobotData;}}
        /// <summary>
        /// 竞技场机器人数据
        /// </summary>
        public _ArenaRobotData ArenaRobotData { get {
            return m_ArenaRobotData;
        }
            set { m_ArenaRobotData = value;
                m_isHave_ArenaRobotData = true; } }
        private bool m_isHave_storyLevelCardDrop_1;
        /// <summary>
        /// Stored as int but carried on the wire as an unsigned varint; the reading and writing
        /// cases below show how negative values survive the round trip.
        /// </summary>
        private int m_storyLevelCardDrop_1;
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public bool has_storyLevelCardDrop_1{get {return m_isHave_storyLevelCardDrop_1;}}
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public int storyLevelCardDrop_1 { get {
            return m_storyLevelCardDrop_1;
        }
            // Any assignment, zero included, sets the flag, and the flag is what makes Serialize
            // emit the field. An explicitly set 0 is written as key 96 plus a varint 0, while a
            // value that was never set writes nothing.
            set { m_storyLevelCardDrop_1 = value;
                m_isHave_storyLevelCardDrop_1 = true; } }
        private bool m_isHave_storyLevelCardDrop_2;
        private int m_storyLevelCardDrop_2;
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public bool has_storyLevelCardDrop_2{get {return m_isHave_storyLevelCardDrop_2;}}
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public int storyLevelCardDrop_2 { get {
            return m_storyLevelCardDrop_2;
        }
            set { m_storyLevelCardDrop_2 = value;
                m_isHave_storyLevelCardDrop_2 = true; } }
        private bool m_isHave_storyLevelCardDrop_3;
        private int m_storyLevelCardDrop_3;
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public bool has_storyLevelCardDrop_3{get {return m_isHave_storyLevelCardDrop_3;}}
        /// <summary>
        /// 星级监狱卡牌
        /// </summary>
        public int storyLevelCardDrop_3 { get {
            return m_storyLevelCardDrop_3;
        }
            set { m_storyLevelCardDrop_3 = value;
                m_isHave_storyLevelCardDrop_3 = true; } }

        /// <summary>
        /// Reads a fresh instance from the current position to the end of the stream, so the stream
        /// must hold nothing after this message.
        /// </summary>
        public static _DBCopyScenes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new _DBCopyScenes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Use this when messages are framed by a varint byte count, as written by
        /// SerializeLengthDelimited; it leaves the stream positioned right after the message.
        /// </summary>
        public static _DBCopyScenes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new _DBCopyScenes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the message size from outside framing; no length prefix is
        /// read from the stream.
        /// </summary>
        public static _DBCopyScenes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new _DBCopyScenes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream spans the whole array, so all of its bytes are taken as one message,
        /// and the stream is disposed once reading is done.
        /// </summary>
        public static _DBCopyScenes Deserialize(byte[] buffer)
        {
            var instance = new _DBCopyScenes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance and returns that same object. Nested
        /// messages present in both are merged, list items are appended, and fields absent from the
        /// buffer keep their old values.
        /// </summary>
        public static _DBCopyScenes Deserialize(byte[] buffer, _DBCopyScenes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Top-level reader without a length: it loops key by key and treats end of stream at a key
        /// boundary as the normal end of the message. The null check rebuilds the list only if a
        /// caller set it to null, and because it goes through the setter, that also marks the list
        /// present.
        /// </summary>
        public static _DBCopyScenes Deserialize(global::System.IO.Stream stream, _DBCopyScenes instance)
        {if(instance.storyLevelTVFlag == null)
                instance.storyLevelTVFlag = new global::System.Collections.Generic.List<bool>();
            while (true)
            {
                // A single ReadByte is enough for every known key because field numbers 1 to 15
                // encode in one key byte. Larger keys begin with a byte above 127, fall to the
                // default case, and ReadKey reads the rest there.
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    // Key 10 is field 1 with wire type 2, a length-prefixed nested message. When
                    // an object already exists it is filled in place rather than replaced, so
                    // repeated occurrences of the field merge.
                    case 10:
                        if (instance.awakenCopyScene == null)
                            instance.awakenCopyScene = _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream, instance.awakenCopyScene);
                        continue;
                    // Key 18 is field 2, also length-prefixed, and follows the same
                    // create-or-merge rule.
                    case 18:
                        if (instance.soulStarCopyScene == null)
                            instance.soulStarCopyScene = _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream, instance.soulStarCopyScene);
                        continue;
                    // Key 40 is field 5 with wire type 0. Each bool arrives with its own key byte
                    // and one varint, and each occurrence appends one element, so the list order
                    // matches the stream order.
                    case 40:
                        instance.storyLevelTVFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    // Keys 58, 66, 74, 82 and 90 are fields 7 through 11. All are length-prefixed
                    // nested messages read with the same create-or-merge pattern.
                    case 58:
                        if (instance.arenaData == null)
                            instance.arenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.arenaData);
                        continue;
                    case 66:
                        if (instance.storyLevelData == null)
                            instance.storyLevelData = _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream, instance.storyLevelData);
                        continue;
                    case 74:
                        if (instance.towerLastPass == null)
                            instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
                        continue;
                    case 82:
                        if (instance.commonCopySceneData == null)
                            instance.commonCopySceneData = _DBCommonCopySceneData.DeserializeLengthDelimited(stream);
                        else
                            _DBCommonCopySceneData.DeserializeLengthDelimited(stream, instance.commonCopySceneData);
                        continue;
                    case 90:
                        if (instance.ArenaRobotData == null)
                            instance.ArenaRobotData = _ArenaRobotData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaRobotData.DeserializeLengthDelimited(stream, instance.ArenaRobotData);
                        continue;
                    // Key 96 is field 12 as a varint. The value is read as 64 bits and cast to
                    // int, which keeps the low 32 bits in an unchecked context. The ten-byte
                    // varint that Serialize writes for -1 reads back as ulong 0xFFFFFFFFFFFFFFFF
                    // and casts to -1 again.
                    case 96:
                        instance.storyLevelCardDrop_1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Keys 104 and 112 are fields 13 and 14, decoded the same way; when a key
                    // occurs twice, the later value overwrites the earlier one.
                    case 104:
                        instance.storyLevelCardDrop_2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.storyLevelCardDrop_3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // For unrecognized keys, ReadKey completes a possibly multi-byte key from
                        // its first byte and splits it into field number and wire type. Field 0 is
                        // never valid in protocol buffers, so it is treated as corrupt input
                        // rather than skipped.
                        var key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        var field = key2.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey advances past the value according to its wire type; the skipped
                        // data is discarded, not kept on the instance.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                        continue;
                }
            }

            
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count, then parses exactly that many bytes. Nested message fields in
        /// all three loops are read through their own types' DeserializeLengthDelimited, so each
        /// nested value is expected to carry the same kind of prefix.
        /// </summary>
        public static _DBCopyScenes DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCopyScenes instance)
        {if(instance.storyLevelTVFlag == null)
                instance.storyLevelTVFlag = new global::System.Collections.Generic.List<bool>();
            // ReadUInt32 leaves Position just past the prefix, so the limit is computed after it:
            // a prefix byte 5 read at position 0 gives limit 5 + 1 = 6. This needs a stream that
            // reports Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // Stopping exactly at the limit is the normal exit. A position past it means some
                // field's value ran across the message boundary, and that is reported instead of
                // silently reading into the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unbounded reader, running out of data before the limit is an error,
                // since the prefix promised more bytes.
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                    // The key cases match the unbounded reader one for one; a change to one loop
                    // needs the same change in the other two and in Serialize.
                    switch (key)
                {
                    case 10:
                        if (instance.awakenCopyScene == null)
                            instance.awakenCopyScene = _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream, instance.awakenCopyScene);
                        continue;
                    case 18:
                        if (instance.soulStarCopyScene == null)
                            instance.soulStarCopyScene = _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream, instance.soulStarCopyScene);
                        continue;
                    case 40:
                        instance.storyLevelTVFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 58:
                        if (instance.arenaData == null)
                            instance.arenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.arenaData);
                        continue;
                    case 66:
                        if (instance.storyLevelData == null)
                            instance.storyLevelData = _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream, instance.storyLevelData);
                        continue;
                    case 74:
                        if (instance.towerLastPass == null)
                            instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
                        continue;
                    case 82:
                        if (instance.commonCopySceneData == null)
                            instance.commonCopySceneData = _DBCommonCopySceneData.DeserializeLengthDelimited(stream);
                        else
                            _DBCommonCopySceneData.DeserializeLengthDelimited(stream, instance.commonCopySceneData);
                        continue;
                    case 90:
                        if (instance.ArenaRobotData == null)
                            instance.ArenaRobotData = _ArenaRobotData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaRobotData.DeserializeLengthDelimited(stream, instance.ArenaRobotData);
                        continue;
                    case 96:
                        instance.storyLevelCardDrop_1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.storyLevelCardDrop_2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.storyLevelCardDrop_3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        var field = key2.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Same bounded loop as the length-delimited reader, but the byte count comes from the
        /// caller and counts from the current position. A length of 0 returns the instance
        /// unchanged apart from the list null check, and a negative length makes the first check
        /// throw the past-limit error.
        /// </summary>
        public static _DBCopyScenes DeserializeLength(global::System.IO.Stream stream, int length, _DBCopyScenes instance)
        {if(instance.storyLevelTVFlag == null)
                instance.storyLevelTVFlag = new global::System.Collections.Generic.List<bool>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (key)
                {
                    case 10:
                        if (instance.awakenCopyScene == null)
                            instance.awakenCopyScene = _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBAwakenCopySceneInfo.DeserializeLengthDelimited(stream, instance.awakenCopyScene);
                        continue;
                    case 18:
                        if (instance.soulStarCopyScene == null)
                            instance.soulStarCopyScene = _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBSoulStarCopySceneInfo.DeserializeLengthDelimited(stream, instance.soulStarCopyScene);
                        continue;
                    case 40:
                        instance.storyLevelTVFlag.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 58:
                        if (instance.arenaData == null)
                            instance.arenaData = _ArenaData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaData.DeserializeLengthDelimited(stream, instance.arenaData);
                        continue;
                    case 66:
                        if (instance.storyLevelData == null)
                            instance.storyLevelData = _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBStoryCopySceneInfo.DeserializeLengthDelimited(stream, instance.storyLevelData);
                        continue;
                    case 74:
                        if (instance.towerLastPass == null)
                            instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                        else
                            _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
                        continue;
                    case 82:
                        if (instance.commonCopySceneData == null)
                            instance.commonCopySceneData = _DBCommonCopySceneData.DeserializeLengthDelimited(stream);
                        else
                            _DBCommonCopySceneData.DeserializeLengthDelimited(stream, instance.commonCopySceneData);
                        continue;
                    case 90:
                        if (instance.ArenaRobotData == null)
                            instance.ArenaRobotData = _ArenaRobotData.DeserializeLengthDelimited(stream);
                        else
                            _ArenaRobotData.DeserializeLengthDelimited(stream, instance.ArenaRobotData);
                        continue;
                    case 96:
                        instance.storyLevelCardDrop_1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.storyLevelCardDrop_2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.storyLevelCardDrop_3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key2 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        var field = key2.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes only the fields present, in ascending field-number order, and adds no length
        /// prefix for the message itself. Nested messages are written when non-null, every list
        /// element is written, and the three ints are written when their has_ flag is set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBCopyScenes instance)
        {
            if(instance.awakenCopyScene != null)
            {
                stream.WriteByte(10);
                // Each nested message is first written to a scratch MemoryStream, because its
                // length must precede its bytes and isn't known until it has been serialized.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBAwakenCopySceneInfo.Serialize(ms, instance.awakenCopyScene);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only the first length bytes are copied; this avoids the extra copy that
                    // ToArray would make.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.soulStarCopyScene != null)
            {
                stream.WriteByte(18);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBSoulStarCopySceneInfo.Serialize(ms, instance.soulStarCopyScene);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // A null or empty list writes nothing, so both read back as an empty list on a fresh
            // instance.
            if (instance.storyLevelTVFlag != null)
            {
                foreach (var element in instance.storyLevelTVFlag)
                {
                    // The key is repeated before every element, so each bool costs its own key
                    // byte plus its value, matching the one-element-per-key reading in case 40.
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            if(instance.arenaData != null)
            {
                stream.WriteByte(58);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _ArenaData.Serialize(ms, instance.arenaData);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.storyLevelData != null)
            {
                stream.WriteByte(66);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBStoryCopySceneInfo.Serialize(ms, instance.storyLevelData);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.towerLastPass != null)
            {
                stream.WriteByte(74);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBTowerCopySceneInfo.Serialize(ms, instance.towerLastPass);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.commonCopySceneData != null)
            {
                stream.WriteByte(82);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBCommonCopySceneData.Serialize(ms, instance.commonCopySceneData);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.ArenaRobotData != null)
            {
                stream.WriteByte(90);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _ArenaRobotData.Serialize(ms, instance.ArenaRobotData);
                    var length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // The int fields follow the presence flag rather than the value, so zero is sent when
            // it was assigned. Casting a negative int to ulong sign-extends it, so -1 becomes
            // 0xFFFFFFFFFFFFFFFF and takes a ten-byte varint.
            if(instance.has_storyLevelCardDrop_1)
            {
                stream.WriteByte(96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.storyLevelCardDrop_1);
            }
            if(instance.has_storyLevelCardDrop_2)
            {
                stream.WriteByte(104);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.storyLevelCardDrop_2);
            }
            if(instance.has_storyLevelCardDrop_3)
            {
                stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.storyLevelCardDrop_3);
            }
        }
        
        /// <summary>
        /// ToArray returns a copy trimmed to the written length, so the result is exactly the
        /// message bytes with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_DBCopyScenes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count before the message, the framing that
        /// DeserializeLengthDelimited reads back; a 300-byte message gets the two prefix bytes 0xAC
        /// 0x02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCopyScenes instance)
        {
            var data = _DBCopyScenes.SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }

    }

    #pragma warning restore CS1591, CS0612, CS3021, IDE1006
    #endregion

}
