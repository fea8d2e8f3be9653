/*
 * Encodes and decodes a set of battle parameters as Protocol Buffers messages, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Every Deserialize entry point
 * builds or takes an instance, makes sure the three int lists exist, and then loops over key
 * bytes. Known field numbers 1 to 12 go to property setters or list appends, and anything else is
 * skipped. The three decode loops differ only in where they stop: at end of stream, after a varint
 * length prefix, or after a caller-given length. Serialize writes each scalar only when its has_
 * flag is set and every list element as its own tagged varint, and the length-delimited writer
 * puts the byte count in front of that output.
 */
namespace ProtobufPacket {
    [global::System.Serializable]
    /// <summary>
    /// 传入战斗的参数
    /// </summary>
    public class _BattleParams {
        public _BattleParams() {}
        /// <summary>
        /// Decodes a fresh instance from the current position to the end of the stream, so any
        /// bytes after the message, such as a following message, would be read as more fields.
        /// </summary>
        public static _BattleParams Deserialize(global::System.IO.Stream stream) {
            _BattleParams instance = new _BattleParams();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first, then exactly that many bytes, so several messages can
        /// be read back to back from one stream; the stream must support Position.
        /// </summary>
        public static _BattleParams DeserializeLengthDelimited(global::System.IO.Stream stream) {
            _BattleParams instance = new _BattleParams();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Works like the length-delimited form, but the byte count comes from the caller instead
        /// of the stream, and reading starts at the current position.
        /// </summary>
        public static _BattleParams DeserializeLength(global::System.IO.Stream stream, int length) {
            _BattleParams instance = new _BattleParams();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so the buffer must hold exactly one message
        /// without a length prefix.
        /// </summary>
        public static _BattleParams Deserialize(byte[] buffer) {
            _BattleParams instance = new _BattleParams();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance. Fields present in the buffer overwrite
        /// scalars and append to lists, while absent fields keep their old values.
        /// </summary>
        public static _BattleParams Deserialize(byte[] buffer, _BattleParams instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the end of the stream marks the end of the message;
        /// it returns the same instance it was given.
        /// </summary>
        public static _BattleParams Deserialize(global::System.IO.Stream stream, _BattleParams instance) {
            // The list setters accept null, so each list is recreated here before the loop calls
            // Add on it. Existing non-null lists are kept and appended to, not cleared.
            if(null == instance.param)
                instance.param = new global::System.Collections.Generic.List<int>();
            if(null == instance.blueImpacts)
                instance.blueImpacts = new global::System.Collections.Generic.List<int>();
            if(null == instance.redImpacts)
                instance.redImpacts = new global::System.Collections.Generic.List<int>();
            while (true)
            {
                // A clean end of stream between fields ends the message; an end of stream inside a
                // value is left to the parser calls.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Each case is a protobuf key byte, which is field number times 8 plus wire type 0
                // (varint): 8 is field 1, 16 is field 2, and so on up to 96 for field 12. Only
                // keys that fit in one byte can match here.
                switch (keyByte) {
                    case 8:
                        // The value is read as a 64-bit varint and cast to int, which keeps the
                        // low 32 bits. A negative int that Serialize wrote as a sign-extended
                        // ulong casts back to the same value, so -1 travels as 0xFFFFFFFFFFFFFFFF
                        // and returns as -1.
                        instance.dropMultiRate = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CopySceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.battleTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.copySceneLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.difficulty = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // logSeq and leaderGuid are ulong, so fields 6 and 7 keep all 64 bits with
                        // no narrowing cast.
                        instance.logSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.leaderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        // Repeated fields arrive as one key and value per element. Each occurrence
                        // appends through the getter, so has_param stays as it was and only the
                        // list grows.
                        instance.param.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.blueImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.redImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
					case 88:
                        instance.pickMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
					case 96:
                        // Field 12 uses ReadBool rather than a varint cast, matching the WriteBool
                        // call in Serialize.
                        instance.isNewbee = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }

                // Any key byte not listed above falls through to here. That includes multi-byte
                // keys for field numbers above 15 and known field numbers sent with another wire
                // type. ReadKey decodes the full key starting from the byte already read.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so it means the stream is out of step,
                // and reading stops with an exception.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                // Unknown fields are consumed according to their wire type and discarded, so they
                // are not kept on the instance and are not written back by Serialize.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// Uses the same field dispatch as the stream-to-end decoder, bounded by a varint length
        /// prefix read from the stream itself.
        /// </summary>
        public static _BattleParams DeserializeLengthDelimited(global::System.IO.Stream stream, _BattleParams instance) {
            if(null == instance.param)
                instance.param = new global::System.Collections.Generic.List<int>();
            if(null == instance.blueImpacts)
                instance.blueImpacts = new global::System.Collections.Generic.List<int>();
            if(null == instance.redImpacts)
                instance.redImpacts = new global::System.Collections.Generic.List<int>();
            // ReadUInt32 reads the prefix as a varint, the same form that SerializeLengthDelimited
            // writes with WriteUInt32.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The limit is an absolute position. For a prefix byte 0x05 read at position 0,
            // Position is 1 afterwards, so the limit is 6.
            limit += stream.Position;
            while (true)
            {
                // This is checked before each key, so a message ends only exactly on the limit. A
                // field whose value ran past the limit is reported as an
                // InvalidOperationException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unbounded decoder, running out of bytes before the limit is an error,
                // because the prefix promised more data.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.dropMultiRate = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CopySceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.battleTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.copySceneLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.difficulty = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.logSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.leaderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.param.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.blueImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.redImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
					case 88:
                        instance.pickMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
					case 96:
                        instance.isNewbee = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }

                // Keys not matched above are skipped the same way as in the unbounded decoder, and
                // the skipped bytes count toward the limit.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// Reads no prefix: the caller supplies the message size, and the instance is filled in
        /// place and returned.
        /// </summary>
        public static _BattleParams DeserializeLength(global::System.IO.Stream stream, int length, _BattleParams instance) {
            if(null == instance.param)
                instance.param = new global::System.Collections.Generic.List<int>();
            if(null == instance.blueImpacts)
                instance.blueImpacts = new global::System.Collections.Generic.List<int>();
            if(null == instance.redImpacts)
                instance.redImpacts = new global::System.Collections.Generic.List<int>();
            // With the stream at position 10 and a length of 4, reading must end exactly at
            // position 14.
            long limit = stream.Position + length;
            while (true)
            {
                // This is the same exact-limit check as in the length-delimited decoder, so a
                // final field that overshoots the given length throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.dropMultiRate = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CopySceneId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.battleTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.copySceneLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.difficulty = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.logSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.leaderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.param.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.blueImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.redImpacts.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
					case 88:
                        instance.pickMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
					case 96:
                        instance.isNewbee = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, 1 to 12. Scalars are written only when
        /// their has_ flag is set, while the lists are written whenever they are non-null, whatever
        /// their has_ flags say. An instance with no set fields and empty lists produces no bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _BattleParams instance) {
            if(instance.has_dropMultiRate) {
                // For dropMultiRate = 150 the output is 08 96 01: key byte 8, then 150 as the
                // varint 0x96 0x01.
                stream.WriteByte((byte)8);
                // Casting int to ulong sign-extends, so negative values take ten bytes on the wire
                // but decode back to the same int.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dropMultiRate);
            }
            if(instance.has_CopySceneId) {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CopySceneId);
            }
            if(instance.has_battleTimes) {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleTimes);
            }
            if(instance.has_copySceneLevel) {
                stream.WriteByte((byte)32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneLevel);
            }
            if(instance.has_difficulty) {
                stream.WriteByte((byte)40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.difficulty);
            }
            if(instance.has_logSeq) {
                stream.WriteByte((byte)48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.logSeq);
            }
            if(instance.has_leaderGuid) {
                stream.WriteByte((byte)56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.leaderGuid);
            }
            // Each element gets its own key byte, which is an unpacked encoding. An empty list
            // writes nothing and reads back as an empty list.
            if(null != instance.param)
            {
                foreach(int i in instance.param)
                {
                    stream.WriteByte((byte)64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(null != instance.blueImpacts)
            {
                foreach(int i in instance.blueImpacts)
                {
                    stream.WriteByte((byte)72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(null != instance.redImpacts)
            {
                foreach(int i in instance.redImpacts)
                {
                    stream.WriteByte((byte)80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            // Field 11 is written after the three lists so that the output stays in field-number
            // order.
            if(instance.has_pickMode) {
                stream.WriteByte((byte)88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pickMode);
            }
            // Because this is gated on has_isNewbee, assigning false still produces key 96
            // followed by a false value.
            if(instance.has_isNewbee) {
                stream.WriteByte((byte)96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isNewbee);
            }

        }

        /// <summary>
        /// Serializes into a temporary MemoryStream and returns its contents as an array. The
        /// result has no length prefix and is what Deserialize(byte[]) reads.
        /// </summary>
        public static byte[] SerializeToBytes(_BattleParams instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _BattleParams instance) {
            // The body is built in memory first because the varint length must be written before
            // it, and its size is known only after encoding.
            byte[] buffer = SerializeToBytes(instance);
            // Pairs with DeserializeLengthDelimited: a 3-byte body gives the prefix byte 0x03
            // followed by those 3 bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 战斗掉落率
        /// </summary>
        bool m_isHave_dropMultiRate = false;
        /// <summary>
        /// Becomes true only after dropMultiRate has been assigned, including by a decoder that
        /// found field 1; it decides whether Serialize writes the field.
        /// </summary>
        public bool has_dropMultiRate {
            get{ return m_isHave_dropMultiRate; }
        }
        int m_dropMultiRate;
        /// <summary>
        /// 战斗掉落率
        /// </summary>
        public int dropMultiRate {
            get {
                return m_dropMultiRate;
            }
            set {
                m_dropMultiRate = value;
                // Setting the value always marks the field present, even when the value equals the
                // default 0.
                m_isHave_dropMultiRate = true;
            }
        }
        
        /// <summary>
        /// 副本ID
        /// </summary>
        bool m_isHave_CopySceneId = false;
        public bool has_CopySceneId {
            get{ return m_isHave_CopySceneId; }
        }
        int m_CopySceneId;
        /// <summary>
        /// 副本ID
        /// </summary>
        public int CopySceneId {
            get {
                return m_CopySceneId;
            }
            set {
                m_CopySceneId = value;
                m_isHave_CopySceneId = true;
            }
        }
        
        /// <summary>
        /// 战斗次数
        /// </summary>
        bool m_isHave_battleTimes = false;
        public bool has_battleTimes {
            get{ return m_isHave_battleTimes; }
        }
        int m_battleTimes;
        /// <summary>
        /// 战斗次数
        /// </summary>
        public int battleTimes {
            get {
                return m_battleTimes;
            }
            set {
                m_battleTimes = value;
                m_isHave_battleTimes = true;
            }
        }
        
        /// <summary>
        /// 副本等级
        /// </summary>
        bool m_isHave_copySceneLevel = false;
        public bool has_copySceneLevel {
            get{ return m_isHave_copySceneLevel; }
        }
        int m_copySceneLevel;
        /// <summary>
        /// 副本等级
        /// </summary>
        public int copySceneLevel {
            get {
                return m_copySceneLevel;
            }
            set {
                m_copySceneLevel = value;
                m_isHave_copySceneLevel = true;
            }
        }
        
        /// <summary>
        /// 副本难度
        /// </summary>
        bool m_isHave_difficulty = false;
        public bool has_difficulty {
            get{ return m_isHave_difficulty; }
        }
        int m_difficulty;
        /// <summary>
        /// 副本难度
        /// </summary>
        public int difficulty {
            get {
                return m_difficulty;
            }
            set {
                m_difficulty = value;
                m_isHave_difficulty = true;
            }
        }
        
        /// <summary>
        /// 日志系列号
        /// </summary>
        bool m_isHave_logSeq = false;
        public bool has_logSeq {
            get{ return m_isHave_logSeq; }
        }
        ulong m_logSeq;
        /// <summary>
        /// 日志系列号
        /// </summary>
        public ulong logSeq {
            get {
                return m_logSeq;
            }
            set {
                m_logSeq = value;
                m_isHave_logSeq = true;
            }
        }
        
        /// <summary>
        /// 队长GUID
        /// </summary>
        bool m_isHave_leaderGuid = false;
        public bool has_leaderGuid {
            get{ return m_isHave_leaderGuid; }
        }
        /// <summary>
        /// Unlike the int fields, this full 64-bit value is written and read as a varint with no
        /// cast narrowing it.
        /// </summary>
        ulong m_leaderGuid;
        /// <summary>
        /// 队长GUID
        /// </summary>
        public ulong leaderGuid {
            get {
                return m_leaderGuid;
            }
            set {
                m_leaderGuid = value;
                m_isHave_leaderGuid = true;
            }
        }
        
        /// <summary>
        /// 战斗参数
        /// </summary>
        bool m_isHave_param = false;
        public bool has_param {
            get{ return m_isHave_param; }
        }
        /// <summary>
        /// The lists start out non-null and empty, so reading and appending need no null check
        /// unless the setter is given null.
        /// </summary>
        System.Collections.Generic.List<int> m_param = new System.Collections.Generic.List<int>();
        /// <summary>
        /// 战斗参数
        /// </summary>
        public System.Collections.Generic.List<int> param {
            get {
                return m_param;
            }
            // Assigning a list replaces the reference and sets has_param. Serialize does not look
            // at has_param; it writes whatever list is present, and a null list writes nothing.
            set {
                m_param = value;
                m_isHave_param = true;
            }
        }
        
        /// <summary>
        /// 蓝方光环Id
        /// </summary>
        bool m_isHave_blueImpacts = false;
        public bool has_blueImpacts {
            get{ return m_isHave_blueImpacts; }
        }
        System.Collections.Generic.List<int> m_blueImpacts = new System.Collections.Generic.List<int>();
        /// <summary>
        /// 蓝方光环Id
        /// </summary>
        public System.Collections.Generic.List<int> blueImpacts {
            get {
                return m_blueImpacts;
            }
            set {
                m_blueImpacts = value;
                m_isHave_blueImpacts = true;
            }
        }
        
        /// <summary>
        /// 红方光环Id
        /// </summary>
        bool m_isHave_redImpacts = false;
        public bool has_redImpacts {
            get{ return m_isHave_redImpacts; }
        }
        System.Collections.Generic.List<int> m_redImpacts = new System.Collections.Generic.List<int>();
        /// <summary>
        /// 红方光环Id
        /// </summary>
        public System.Collections.Generic.List<int> redImpacts {
            get {
                return m_redImpacts;
            }
            set {
                m_redImpacts = value;
                m_isHave_redImpacts = true;
            }
        }
        
        /// <summary>
        /// 符卡点选方式
        /// </summary>
        bool m_isHave_pickMode = false;
        /// <summary>
        /// Presence flag for field 11; Serialize writes pickMode only when this is true.
        /// </summary>
        public bool has_pickMode {
            get{ return m_isHave_pickMode; }
        }
        int m_pickMode;
        /// <summary>
        /// 符卡点选方式
        /// </summary>
        public int pickMode {
            get {
                return m_pickMode;
            }
            set {
                m_pickMode = value;
                m_isHave_pickMode = true;
            }
        }
        
        /// <summary>
        /// 是否新手超级推荐
        /// </summary>
        bool m_isHave_isNewbee = false;
        public bool has_isNewbee {
            get{ return m_isHave_isNewbee; }
        }
        /// <summary>
        /// Defaults to false; has_isNewbee tells an unset value apart from an explicit false.
        /// </summary>
        bool m_isNewbee;
        /// <summary>
        /// 是否新手超级推荐
        /// </summary>
        public bool isNewbee {
            get {
                return m_isNewbee;
            }
            set {
                m_isNewbee = value;
                m_isHave_isNewbee = true;
            }
        }

  }

}
