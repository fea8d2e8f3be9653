#region Summary
/*
 * 生成自: _PandoraActivityData.proto
 * 由: protobuild
 * 时间: 2016-05-16 21:53:21
 */
#endregion
namespace ProtobufPacket
{
    #region Using Directives
    using global::System;
    using global::System.Collections.Generic;
    using global::SilentOrbit.ProtocolBuffers;
    #endregion

    /// <summary>
    /// Holds eleven integer values, two long and nine int, each paired with a has_ flag that only
    /// its setter raises; Serialize writes just the flagged ones, and the three readers share one
    /// field switch, differing only in where they stop.
    /// </summary>
    [global::System.Serializable]
    public class _PandoraActivityData
    {
        /// <summary>
        /// All has_ flags start false, so serializing a freshly built instance writes zero bytes.
        /// </summary>
        public _PandoraActivityData() {}

        #region Built-in Types
        /// <summary>
        /// 反序列化对象
        /// </summary>
        public static _PandoraActivityData Deserialize(global::System.IO.Stream stream)
        {
            // Creates a fresh instance and fills it from the stream until end of stream.
            _PandoraActivityData instance = new _PandoraActivityData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// 读取Length为前缀的对象
        /// </summary>
        public static _PandoraActivityData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _PandoraActivityData instance = new _PandoraActivityData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// 反序列化Length对象
        /// </summary>
        public static _PandoraActivityData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _PandoraActivityData instance = new _PandoraActivityData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// 反序列化一个对象从buffer中
        /// </summary>
        public static _PandoraActivityData Deserialize(byte[] buffer)
        {
            _PandoraActivityData instance = new _PandoraActivityData();
            // The buffer is wrapped in a MemoryStream that is disposed once the read finishes.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// 从buffer中反序列化对象实例
        /// </summary>
        public static _PandoraActivityData Deserialize(byte[] buffer, _PandoraActivityData instance)
        {
            // Fills the caller's instance in place; the nine counters are reset first by the
            // stream overload, but registerTime and loginTime keep whatever the instance held if
            // the buffer lacks them.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// 从流读取并反序列化实例
        /// </summary>
        public static _PandoraActivityData Deserialize(global::System.IO.Stream stream, _PandoraActivityData instance)
        {
            #region 初始化默认值
            // Resets the nine int counters through their setters, which also sets each has_ flag
            // true; after any read these nine report present even when absent from the stream, and
            // serializing the result again writes them as explicit zeros. registerTime and
            // loginTime are not reset here.
            instance.expendStaminaCount = 0;
            instance.finishStoryBattleCount = 0;
            instance.finishQuartzBattleCount = 0;
            instance.finishAwakenBattleCount = 0;
            instance.finishAsyncPVPBuffsBattleCount = 0;
            instance.LoginCount = 0;
            instance.finishStoryBattleCountDaily = 0;
            instance.finishQuartzBattleCountDaily = 0;
            instance.finishAwakenBattleCountDaily = 0;
            #endregion

            while (true)
            {
                // ReadByte returns -1 at end of stream, which is the only way this loop ends
                // without an exception.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case value is field number times 8 plus wire type 0 (varint): 8 is field 1,
                // 16 is field 2, up to 88 for field 11. Field numbers up to 15 fit in a one-byte
                // key, so all eleven fields are matched straight from the first byte.
                switch (keyByte)
                {
                    #region Field Switch
                    case 8:
                    // The varint is read as ulong and reinterpreted as long; Serialize casts back
                    // to ulong, so negative values round-trip bit for bit.
                    instance.registerTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 16:
                    instance.loginTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    // The cast keeps the low 32 bits; -1, written as the ulong with all bits set,
                    // comes back as -1, while a value above int.MaxValue from another writer would
                    // wrap.
                    instance.expendStaminaCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.finishStoryBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 40:
                    instance.finishQuartzBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 48:
                    instance.finishAwakenBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 56:
                    instance.finishAsyncPVPBuffsBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 64:
                    instance.LoginCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 72:
                    instance.finishStoryBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 80:
                    instance.finishQuartzBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 88:
                    instance.finishAwakenBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    #endregion
                    default:
                    {
                        // Reached for unknown fields and for any known field sent with a
                        // non-varint wire type; for example, byte 10 is field 1 with wire type 2
                        // and is skipped here rather than read as registerTime.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not a legal protobuf field, so the stream is treated
                        // as corrupt.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 读取Length为前缀的对象
        /// </summary>
        public static _PandoraActivityData DeserializeLengthDelimited(global::System.IO.Stream stream, _PandoraActivityData instance)
        {
            #region 初始化默认值
            // The same reset as the stream overload, done before the length prefix is read, so it
            // applies even when the prefix is 0.
            instance.expendStaminaCount = 0;
            instance.finishStoryBattleCount = 0;
            instance.finishQuartzBattleCount = 0;
            instance.finishAwakenBattleCount = 0;
            instance.finishAsyncPVPBuffsBattleCount = 0;
            instance.LoginCount = 0;
            instance.finishStoryBattleCountDaily = 0;
            instance.finishQuartzBattleCountDaily = 0;
            instance.finishAwakenBattleCountDaily = 0;
            #endregion

            // The prefix becomes an absolute end position; a prefix of 5 read at position 0 leaves
            // Position at 1, so the limit is 6.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reading must end exactly on the limit; ending past it means the last field
                // crossed into bytes beyond this message, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit is an error here, unlike in Deserialize, because
                // the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    #region Field Switch
                    // Same key-to-field mapping as in Deserialize; each case reads a varint and
                    // loops back to the limit check.
                    case 8:
                    instance.registerTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 16:
                    instance.loginTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    instance.expendStaminaCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.finishStoryBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 40:
                    instance.finishQuartzBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 48:
                    instance.finishAwakenBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 56:
                    instance.finishAsyncPVPBuffsBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 64:
                    instance.LoginCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 72:
                    instance.finishStoryBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 80:
                    instance.finishQuartzBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 88:
                    instance.finishAwakenBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    #endregion
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey can carry Position past the limit; the check at the top of the
                        // loop catches that on the next pass.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 反序列化Length对象
        /// </summary>
        public static _PandoraActivityData DeserializeLength(global::System.IO.Stream stream, int length, _PandoraActivityData instance)
        {
            #region 初始化默认值
            // The same nine counters are reset, so their has_ flags end up true after this read as
            // well.
            instance.expendStaminaCount = 0;
            instance.finishStoryBattleCount = 0;
            instance.finishQuartzBattleCount = 0;
            instance.finishAwakenBattleCount = 0;
            instance.finishAsyncPVPBuffsBattleCount = 0;
            instance.LoginCount = 0;
            instance.finishStoryBattleCountDaily = 0;
            instance.finishQuartzBattleCountDaily = 0;
            instance.finishAwakenBattleCountDaily = 0;
            #endregion

            // The caller gives the byte count directly; a length of 0 returns at once with only
            // the reset values applied.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Running out of data before the given length is reached throws rather than
                // returning a partial object.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    #region Field Switch
                    case 8:
                    instance.registerTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 16:
                    instance.loginTime = ((long)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    instance.expendStaminaCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.finishStoryBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 40:
                    instance.finishQuartzBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 48:
                    instance.finishAwakenBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 56:
                    instance.finishAsyncPVPBuffsBattleCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 64:
                    instance.LoginCount = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 72:
                    instance.finishStoryBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 80:
                    instance.finishQuartzBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 88:
                    instance.finishAwakenBattleCountDaily = ((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                    #endregion
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// 序列化一个对象到流
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _PandoraActivityData instance)
        {
            // Fields are written in field-number order, each only if its has_ flag is set, as one
            // key byte followed by a varint value.
            if (instance.has_registerTime)
            {
                stream.WriteByte(8);
                // The long is cast to ulong bit for bit, matching the long cast on read.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.registerTime));
            }
            if (instance.has_loginTime)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.loginTime));
            }
            if (instance.has_expendStaminaCount)
            {
                stream.WriteByte(24);
                // Casting an int to ulong sign-extends, so a negative count such as -1 is written
                // as a ten-byte varint, while small positive counts take one byte.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.expendStaminaCount));
            }
            if (instance.has_finishStoryBattleCount)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishStoryBattleCount));
            }
            if (instance.has_finishQuartzBattleCount)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishQuartzBattleCount));
            }
            if (instance.has_finishAwakenBattleCount)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishAwakenBattleCount));
            }
            if (instance.has_finishAsyncPVPBuffsBattleCount)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishAsyncPVPBuffsBattleCount));
            }
            if (instance.has_LoginCount)
            {
                stream.WriteByte(64);
                // Key 64 is field 8; the value is written whenever LoginCount was ever assigned,
                // including the 0 set by any deserialize.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.LoginCount));
            }
            if (instance.has_finishStoryBattleCountDaily)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishStoryBattleCountDaily));
            }
            if (instance.has_finishQuartzBattleCountDaily)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishQuartzBattleCountDaily));
            }
            if (instance.has_finishAwakenBattleCountDaily)
            {
                stream.WriteByte(88);
                // Key 88 is field 11, the last and highest field, so it is always the final entry
                // written.
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.finishAwakenBattleCountDaily));
            }
        }

        /// <summary>
        /// 序列化一个对象为buffer
        /// </summary>
        public static byte[] SerializeToBytes(_PandoraActivityData instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                // ToArray copies only the bytes Serialize wrote; an instance with no flags set
                // yields an empty array.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 序列化一个对象到带Length前缀的流
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _PandoraActivityData instance)
        {
            byte[] buffer = _PandoraActivityData.SerializeToBytes(instance);
            // The prefix is the byte count as a varint; with only registerTime set to 5 the buffer
            // is 8, 5, so the stream receives 2, 8, 5.
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// 注册日期
        ///DDHH
        /// </summary>
        private bool m_isHave_registerTime = false;
        /// <summary>
        /// The flag can only be read from outside; the setter is the only code that raises it, and
        /// nothing clears it.
        /// </summary>
        public bool has_registerTime
        {
            get { return m_isHave_registerTime; }
        }
        private long m_registerTime;
        /// <summary>
        /// Assigning any value, including 0, raises the flag, so Serialize then writes key 8 for
        /// this field.
        /// </summary>
        public long registerTime
        {
            get { return m_registerTime; }
            set
            {
                m_registerTime = value;
                m_isHave_registerTime = true;
            }
        }

        /// <summary>
        ///上次登录时间
        ///DDHH
        /// </summary>
        private bool m_isHave_loginTime = false;
        public bool has_loginTime
        {
            get { return m_isHave_loginTime; }
        }
        private long m_loginTime;
        /// <summary>
        /// Same pattern as registerTime under key 16; not reset by the readers, so a reused
        /// instance keeps its earlier value and flag.
        /// </summary>
        public long loginTime
        {
            get { return m_loginTime; }
            set
            {
                m_loginTime = value;
                m_isHave_loginTime = true;
            }
        }

        /// <summary>
        ///活动期间总体力消耗数
        /// </summary>
        private bool m_isHave_expendStaminaCount = false;
        public bool has_expendStaminaCount
        {
            get { return m_isHave_expendStaminaCount; }
        }
        private int m_expendStaminaCount;
        /// <summary>
        /// Key 24; every reader resets this to 0 first, so has_expendStaminaCount is true after any
        /// deserialize.
        /// </summary>
        public int expendStaminaCount
        {
            get { return m_expendStaminaCount; }
            set
            {
                m_expendStaminaCount = value;
                m_isHave_expendStaminaCount = true;
            }
        }

        /// <summary>
        ///活动期间总剧情战斗数
        /// </summary>
        private bool m_isHave_finishStoryBattleCount = false;
        public bool has_finishStoryBattleCount
        {
            get { return m_isHave_finishStoryBattleCount; }
        }
        private int m_finishStoryBattleCount;
        /// <summary>
        /// Key 32, field 4; reset to 0 by each reader before the field loop.
        /// </summary>
        public int finishStoryBattleCount
        {
            get { return m_finishStoryBattleCount; }
            set
            {
                m_finishStoryBattleCount = value;
                m_isHave_finishStoryBattleCount = true;
            }
        }

        /// <summary>
        ///活动期间总重生战斗数
        /// </summary>
        private bool m_isHave_finishQuartzBattleCount = false;
        public bool has_finishQuartzBattleCount
        {
            get { return m_isHave_finishQuartzBattleCount; }
        }
        private int m_finishQuartzBattleCount;
        /// <summary>
        /// Key 40, field 5; read with the int cast, so only the low 32 bits of the varint survive.
        /// </summary>
        public int finishQuartzBattleCount
        {
            get { return m_finishQuartzBattleCount; }
            set
            {
                m_finishQuartzBattleCount = value;
                m_isHave_finishQuartzBattleCount = true;
            }
        }

        /// <summary>
        ///活动期间总觉醒战斗数
        /// </summary>
        private bool m_isHave_finishAwakenBattleCount = false;
        public bool has_finishAwakenBattleCount
        {
            get { return m_isHave_finishAwakenBattleCount; }
        }
        private int m_finishAwakenBattleCount;
        /// <summary>
        /// Key 48, field 6; setting it marks the flag, so the value is always written on the next
        /// serialize.
        /// </summary>
        public int finishAwakenBattleCount
        {
            get { return m_finishAwakenBattleCount; }
            set
            {
                m_finishAwakenBattleCount = value;
                m_isHave_finishAwakenBattleCount = true;
            }
        }

        /// <summary>
        ///活动期间总恶魔战斗已完成
        /// </summary>
        private bool m_isHave_finishAsyncPVPBuffsBattleCount = false;
        public bool has_finishAsyncPVPBuffsBattleCount
        {
            get { return m_isHave_finishAsyncPVPBuffsBattleCount; }
        }
        private int m_finishAsyncPVPBuffsBattleCount;
        /// <summary>
        /// Key 56, field 7; reset to 0 by each reader like the other counters.
        /// </summary>
        public int finishAsyncPVPBuffsBattleCount
        {
            get { return m_finishAsyncPVPBuffsBattleCount; }
            set
            {
                m_finishAsyncPVPBuffsBattleCount = value;
                m_isHave_finishAsyncPVPBuffsBattleCount = true;
            }
        }

        /// <summary>
        ///总登录天数
        /// </summary>
        private bool m_isHave_LoginCount = false;
        public bool has_LoginCount
        {
            get { return m_isHave_LoginCount; }
        }
        private int m_LoginCount;
        /// <summary>
        /// Key 64, field 8; the stored value is whatever was last assigned, or 0 after a read that
        /// lacks this field.
        /// </summary>
        public int LoginCount
        {
            get { return m_LoginCount; }
            set
            {
                m_LoginCount = value;
                m_isHave_LoginCount = true;
            }
        }

        /// <summary>
        ///每日活跃剧情副本
        /// </summary>
        private bool m_isHave_finishStoryBattleCountDaily = false;
        public bool has_finishStoryBattleCountDaily
        {
            get { return m_isHave_finishStoryBattleCountDaily; }
        }
        private int m_finishStoryBattleCountDaily;
        /// <summary>
        /// Key 72, field 9; flagged whenever assigned, including by the reset at the start of each
        /// read.
        /// </summary>
        public int finishStoryBattleCountDaily
        {
            get { return m_finishStoryBattleCountDaily; }
            set
            {
                m_finishStoryBattleCountDaily = value;
                m_isHave_finishStoryBattleCountDaily = true;
            }
        }

        /// <summary>
        ///每日活跃重生副本
        /// </summary>
        private bool m_isHave_finishQuartzBattleCountDaily = false;
        public bool has_finishQuartzBattleCountDaily
        {
            get { return m_isHave_finishQuartzBattleCountDaily; }
        }
        private int m_finishQuartzBattleCountDaily;
        /// <summary>
        /// Key 80, field 10; a negative value here costs ten bytes on the wire because of the
        /// sign-extending cast in Serialize.
        /// </summary>
        public int finishQuartzBattleCountDaily
        {
            get { return m_finishQuartzBattleCountDaily; }
            set
            {
                m_finishQuartzBattleCountDaily = value;
                m_isHave_finishQuartzBattleCountDaily = true;
            }
        }

        /// <summary>
        ///每日活跃觉醒副本
        /// </summary>
        private bool m_isHave_finishAwakenBattleCountDaily = false;
        public bool has_finishAwakenBattleCountDaily
        {
            get { return m_isHave_finishAwakenBattleCountDaily; }
        }
        private int m_finishAwakenBattleCountDaily;
        /// <summary>
        /// Key 88, field 11; like the other counters, the reset in each reader makes its flag true
        /// after any read.
        /// </summary>
        public int finishAwakenBattleCountDaily
        {
            get { return m_finishAwakenBattleCountDaily; }
            set
            {
                m_finishAwakenBattleCountDaily = value;
                m_isHave_finishAwakenBattleCountDaily = true;
            }
        }
        #endregion
    }
}
