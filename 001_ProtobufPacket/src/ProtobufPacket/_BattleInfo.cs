/*
 * Reads and writes one battle record in the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, booleans, strings and keys. Each property pairs a backing
 * field with a presence flag that its setter raises. Serialize checks those flags for scalars, but
 * writes nested messages and lists whenever they are non-null. Decoding has three styles: to end
 * of stream, to a varint length prefix, or to a length the caller gives. Each style has its own
 * copy of the same field cases, and the overloads without an instance create a fresh object and
 * pass it to the instance-taking form. Repeated fields append and nested messages merge, so
 * decoding into a reused instance adds to what is already there instead of resetting it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
    #region Messages
    /// <summary>
    /// The Serializable attribute lets .NET runtime serializers handle the type as well; none of
    /// the wire methods below read it.
    /// </summary>
    [global::System.Serializable]
    public class _BattleInfo {

        /// <summary>
        /// Presence flag for isAlive. It starts false and turns true on the first assignment
        /// through the setter, and nothing in this class resets it. Assigning false therefore still
        /// marks the field as present, and Serialize then emits it.
        /// </summary>
        private bool m_isHave_isAlive = false;
        public bool isAlive {
            get { return m_isAlive; }
            // The flag is raised before the value is stored and regardless of what the value is.
            // This is the only place the flag changes, apart from the field initializer.
            set { m_isHave_isAlive = true; m_isAlive = value; }
        }
        /// <summary>Gets whether the "isAlive" field is assigned</summary>
        public bool has_isAlive {
            get { return m_isHave_isAlive; }
        }
        /// <summary>
        /// Reading isAlive before any assignment gives false, and has_isAlive also gives false.
        /// Checking the flag is the only way to tell a field that was never set from one set to
        /// false.
        /// </summary>
        private bool m_isAlive;

        private bool m_isHave_gmFinish = false;
        /// <summary>
        /// Sent as field 2 with the varint wire type, so its single key byte is 2 &lt;&lt; 3 | 0 =
        /// 16. A decode only changes it when that key appears.
        /// </summary>
        public bool gmFinish {
            get { return m_gmFinish; }
            set { m_isHave_gmFinish = true; m_gmFinish = value; }
        }
        /// <summary>Gets whether the "gmFinish" field is assigned</summary>
        public bool has_gmFinish {
            get { return m_isHave_gmFinish; }
        }
        private bool m_gmFinish;

        private bool m_isHave_id = false;
        /// <summary>
        /// Held as an int but carried as an unsigned 64-bit varint. A negative id such as -1 is
        /// sign-extended to 0xFFFFFFFFFFFFFFFF on write, takes ten bytes, and the (int) cast on
        /// read turns it back into -1.
        /// </summary>
        public int id {
            get { return m_id; }
            set { m_isHave_id = true; m_id = value; }
        }
        /// <summary>Gets whether the "id" field is assigned</summary>
        public bool has_id {
            get { return m_isHave_id; }
        }
        private int m_id;

        private bool m_isHave_tabId = false;
        /// <summary>
        /// Field 4, key byte 4 &lt;&lt; 3 = 32. Like the other scalar fields, it keeps its earlier
        /// value when a decoded stream does not contain it.
        /// </summary>
        public int tabId {
            get { return m_tabId; }
            set { m_isHave_tabId = true; m_tabId = value; }
        }
        /// <summary>Gets whether the "tabId" field is assigned</summary>
        public bool has_tabId {
            get { return m_isHave_tabId; }
        }
        private int m_tabId;

        private bool m_isHave_timeOutSec = false;
        /// <summary>
        /// Field 5, key byte 40. It is stored and sent as a plain int with no range check on either
        /// side.
        /// </summary>
        public int timeOutSec {
            get { return m_timeOutSec; }
            set { m_isHave_timeOutSec = true; m_timeOutSec = value; }
        }
        /// <summary>Gets whether the "timeOutSec" field is assigned</summary>
        public bool has_timeOutSec {
            get { return m_isHave_timeOutSec; }
        }
        private int m_timeOutSec;

        private bool m_isHave_seed = false;
        /// <summary>
        /// Field 6, key byte 48. On read the 64-bit varint is cast to int, keeping only the low 32
        /// bits, so a wire value of 4294967297 (2^32 + 1) decodes as 1.
        /// </summary>
        public int seed {
            get { return m_seed; }
            set { m_isHave_seed = true; m_seed = value; }
        }
        /// <summary>Gets whether the "seed" field is assigned</summary>
        public bool has_seed {
            get { return m_isHave_seed; }
        }
        private int m_seed;

        private bool m_isHave_dropPerviewIdBase = false;
        /// <summary>
        /// Field 7, key byte 56. The property name is spelled the same way in every decode and
        /// encode path, so a rename must cover all of them.
        /// </summary>
        public int dropPerviewIdBase {
            get { return m_dropPerviewIdBase; }
            set { m_isHave_dropPerviewIdBase = true; m_dropPerviewIdBase = value; }
        }
        /// <summary>Gets whether the "dropPerviewIdBase" field is assigned</summary>
        public bool has_dropPerviewIdBase {
            get { return m_isHave_dropPerviewIdBase; }
        }
        private int m_dropPerviewIdBase;

        private bool m_isHave_battleRetType = false;
        /// <summary>
        /// Field 8, key byte 64. Any int the stream carries is accepted as is.
        /// </summary>
        public int battleRetType {
            get { return m_battleRetType; }
            set { m_isHave_battleRetType = true; m_battleRetType = value; }
        }
        /// <summary>Gets whether the "battleRetType" field is assigned</summary>
        public bool has_battleRetType {
            get { return m_isHave_battleRetType; }
        }
        private int m_battleRetType;

        private bool m_isHave_speed = false;
        /// <summary>
        /// Field 9, key byte 72. It follows the same int handling as id and seed.
        /// </summary>
        public int speed {
            get { return m_speed; }
            set { m_isHave_speed = true; m_speed = value; }
        }
        /// <summary>Gets whether the "speed" field is assigned</summary>
        public bool has_speed {
            get { return m_isHave_speed; }
        }
        private int m_speed;

        private bool m_isHave_createTime = false;
        /// <summary>
        /// Field 10, key byte 80. The long is written as (ulong) and read back with a (long) cast,
        /// so all 64 bits round-trip, negative values included.
        /// </summary>
        public long createTime {
            get { return m_createTime; }
            set { m_isHave_createTime = true; m_createTime = value; }
        }
        /// <summary>Gets whether the "createTime" field is assigned</summary>
        public bool has_createTime {
            get { return m_isHave_createTime; }
        }
        private long m_createTime;

        private bool m_isHave_finishTime = false;
        /// <summary>
        /// Field 11, key byte 88. It uses the same 64-bit handling as createTime.
        /// </summary>
        public long finishTime {
            get { return m_finishTime; }
            set { m_isHave_finishTime = true; m_finishTime = value; }
        }
        /// <summary>Gets whether the "finishTime" field is assigned</summary>
        public bool has_finishTime {
            get { return m_isHave_finishTime; }
        }
        private long m_finishTime;

        private bool m_isHave_clientFinishTime = false;
        /// <summary>
        /// Field 12, key byte 96. Among the fields here it is the last varint whose key fits in one
        /// byte.
        /// </summary>
        public long clientFinishTime {
            get { return m_clientFinishTime; }
            set { m_isHave_clientFinishTime = true; m_clientFinishTime = value; }
        }
        /// <summary>Gets whether the "clientFinishTime" field is assigned</summary>
        public bool has_clientFinishTime {
            get { return m_isHave_clientFinishTime; }
        }
        private long m_clientFinishTime;

        private bool m_isHave_initData = false;
        /// <summary>
        /// Nested message in field 13. Its key byte is 13 &lt;&lt; 3 | 2 = 106, where 2 is the
        /// length-delimited wire type. Serialize writes it whenever it is non-null and ignores
        /// has_initData, so assigning null through the setter raises the flag but leaves the field
        /// off the wire.
        /// </summary>
        public BattleInitData initData {
            get { return m_initData; }
            set { m_isHave_initData = true; m_initData = value; }
        }
        /// <summary>Gets whether the "initData" field is assigned</summary>
        public bool has_initData {
            get { return m_isHave_initData; }
        }
        private BattleInitData m_initData;

        private bool m_isHave_battleParams = false;
        /// <summary>
        /// Nested message in field 14, key byte 14 &lt;&lt; 3 | 2 = 114. When it is already set, a
        /// decode merges into the existing object instead of replacing it.
        /// </summary>
        public _BattleParams battleParams {
            get { return m_battleParams; }
            set { m_isHave_battleParams = true; m_battleParams = value; }
        }
        /// <summary>Gets whether the "battleParams" field is assigned</summary>
        public bool has_battleParams {
            get { return m_isHave_battleParams; }
        }
        private _BattleParams m_battleParams;

        private bool m_isHave_posCardGuidMap = false;
        /// <summary>
        /// Repeated field 15 with key byte 15 &lt;&lt; 3 | 2 = 122, the highest field number whose
        /// key still fits in one byte. Each element goes on the wire as its own length-delimited
        /// record.
        /// </summary>
        public scg::List<_PosCardGuidMap> posCardGuidMap {
            get { return m_posCardGuidMap; }
            set { m_isHave_posCardGuidMap = true; m_posCardGuidMap = value; }
        }
        /// <summary>Gets whether the "posCardGuidMap" field is assigned</summary>
        public bool has_posCardGuidMap {
            get { return m_isHave_posCardGuidMap; }
        }
        /// <summary>
        /// Starts as an empty list, so a freshly constructed instance has a non-null list while
        /// has_posCardGuidMap is still false.
        /// </summary>
        private scg::List<_PosCardGuidMap> m_posCardGuidMap = new scg::List<_PosCardGuidMap>();

        private bool m_isHave_userHeroKeys = false;
        /// <summary>
        /// Repeated field 16. Its key 16 &lt;&lt; 3 = 128 no longer fits in seven bits, so it needs
        /// a two-byte varint key. That is why Serialize writes 128 and then 1 for each element.
        /// </summary>
        public scg::List<ulong> userHeroKeys {
            get { return m_userHeroKeys; }
            set { m_isHave_userHeroKeys = true; m_userHeroKeys = value; }
        }
        /// <summary>Gets whether the "userHeroKeys" field is assigned</summary>
        public bool has_userHeroKeys {
            get { return m_isHave_userHeroKeys; }
        }
        /// <summary>
        /// An empty starting list means Serialize writes nothing for this field until entries are
        /// added.
        /// </summary>
        private scg::List<ulong> m_userHeroKeys = new scg::List<ulong>();

        private bool m_isHave_userHeroValues = false;
        /// <summary>
        /// Repeated field 17, key 17 &lt;&lt; 3 = 136, written as the bytes 136 and 1. Each value
        /// is read back as the low 32 bits of a 64-bit varint.
        /// </summary>
        public scg::List<int> userHeroValues {
            get { return m_userHeroValues; }
            set { m_isHave_userHeroValues = true; m_userHeroValues = value; }
        }
        /// <summary>Gets whether the "userHeroValues" field is assigned</summary>
        public bool has_userHeroValues {
            get { return m_isHave_userHeroValues; }
        }
        private scg::List<int> m_userHeroValues = new scg::List<int>();

        private bool m_isHave_userReadyTimeKeys = false;
        /// <summary>
        /// Repeated field 18, key 144 written as the bytes 144 and 1. Values stay as full unsigned
        /// 64-bit numbers.
        /// </summary>
        public scg::List<ulong> userReadyTimeKeys {
            get { return m_userReadyTimeKeys; }
            set { m_isHave_userReadyTimeKeys = true; m_userReadyTimeKeys = value; }
        }
        /// <summary>Gets whether the "userReadyTimeKeys" field is assigned</summary>
        public bool has_userReadyTimeKeys {
            get { return m_isHave_userReadyTimeKeys; }
        }
        private scg::List<ulong> m_userReadyTimeKeys = new scg::List<ulong>();

        private bool m_isHave_userReadyTimeValues = false;
        /// <summary>
        /// Repeated field 19, key 152 written as the bytes 152 and 1. Values are written as (ulong)
        /// and read back with a (long) cast.
        /// </summary>
        public scg::List<long> userReadyTimeValues {
            get { return m_userReadyTimeValues; }
            set { m_isHave_userReadyTimeValues = true; m_userReadyTimeValues = value; }
        }
        /// <summary>Gets whether the "userReadyTimeValues" field is assigned</summary>
        public bool has_userReadyTimeValues {
            get { return m_isHave_userReadyTimeValues; }
        }
        private scg::List<long> m_userReadyTimeValues = new scg::List<long>();

        private bool m_isHave_battleCosts = false;
        /// <summary>
        /// Single nested message in field 20, key 20 &lt;&lt; 3 | 2 = 162, written as 162 and 1.
        /// Like initData, it is written whenever it is non-null.
        /// </summary>
        public BattleCosts battleCosts {
            get { return m_battleCosts; }
            set { m_isHave_battleCosts = true; m_battleCosts = value; }
        }
        /// <summary>Gets whether the "battleCosts" field is assigned</summary>
        public bool has_battleCosts {
            get { return m_isHave_battleCosts; }
        }
        private BattleCosts m_battleCosts;

        private bool m_isHave_hasCost = false;
        /// <summary>
        /// Field 21, key 168 written as 168 and 1. hasCost is the stored value, while has_hasCost
        /// only reports whether that value was ever assigned.
        /// </summary>
        public bool hasCost {
            get { return m_hasCost; }
            set { m_isHave_hasCost = true; m_hasCost = value; }
        }
        /// <summary>Gets whether the "hasCost" field is assigned</summary>
        public bool has_hasCost {
            get { return m_isHave_hasCost; }
        }
        private bool m_hasCost;

        private bool m_isHave_dataKeys = false;
        /// <summary>
        /// Repeated string field 22, key 22 &lt;&lt; 3 | 2 = 178. Each string goes on the wire as
        /// UTF-8 bytes behind a length prefix.
        /// </summary>
        public scg::List<string> dataKeys {
            get { return m_dataKeys; }
            set { m_isHave_dataKeys = true; m_dataKeys = value; }
        }
        /// <summary>Gets whether the "dataKeys" field is assigned</summary>
        public bool has_dataKeys {
            get { return m_isHave_dataKeys; }
        }
        private scg::List<string> m_dataKeys = new scg::List<string>();

        private bool m_isHave_dataValues = false;
        /// <summary>
        /// Repeated field 23, key 184 written as 184 and 1. It uses the same int handling as
        /// userHeroValues.
        /// </summary>
        public scg::List<int> dataValues {
            get { return m_dataValues; }
            set { m_isHave_dataValues = true; m_dataValues = value; }
        }
        /// <summary>Gets whether the "dataValues" field is assigned</summary>
        public bool has_dataValues {
            get { return m_isHave_dataValues; }
        }
        private scg::List<int> m_dataValues = new scg::List<int>();

        private bool m_isHave__monsterInfos = false;
        /// <summary>
        /// Repeated nested message in field 24, key 24 &lt;&lt; 3 | 2 = 194, written as 194 and 1.
        /// Every element is framed separately.
        /// </summary>
        public scg::List<_MonsterInfo> _monsterInfos {
            get { return m__monsterInfos; }
            set { m_isHave__monsterInfos = true; m__monsterInfos = value; }
        }
        /// <summary>Gets whether the "_monsterInfos" field is assigned</summary>
        public bool has__monsterInfos {
            get { return m_isHave__monsterInfos; }
        }
        private scg::List<_MonsterInfo> m__monsterInfos = new scg::List<_MonsterInfo>();

        /// <summary>
        /// Creates an empty instance and decodes until the stream ends. The stream must hold this
        /// message and nothing after it, because any trailing bytes would be read as more fields.
        /// </summary>
        public static _BattleInfo Deserialize(global::System.IO.Stream stream)
        {
            _BattleInfo instance = new _BattleInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and decodes only that many bytes, leaving the stream
        /// just after the message. It reads the framing that SerializeLengthDelimited writes.
        /// </summary>
        public static _BattleInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _BattleInfo instance = new _BattleInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes from the current position without reading any prefix. It is
        /// for callers that already know the message size.
        /// </summary>
        public static _BattleInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _BattleInfo instance = new _BattleInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and decodes to its end. The using block
        /// disposes the stream whether decoding returns or throws.
        /// </summary>
        public static _BattleInfo Deserialize(byte[] buffer)
        {
            _BattleInfo instance = new _BattleInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an instance the caller supplies. Scalars not present in the buffer keep
        /// their current values, and list fields gain the buffer's entries after the ones they
        /// already hold.
        /// </summary>
        public static _BattleInfo Deserialize(byte[] buffer, _BattleInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unbounded decoder: it takes keys until ReadByte reports end of stream. An empty stream
        /// therefore returns the instance unchanged, apart from any null lists being replaced.
        /// </summary>
        public static _BattleInfo Deserialize(global::System.IO.Stream stream, _BattleInfo instance)
        {
            // Lists may have been set to null through their setters. They are replaced before the
            // loop because the repeated cases call Add without a null check, and each replacement
            // goes through the setter, so it also raises the matching has_ flag.
            if(instance.posCardGuidMap==null)
                instance.posCardGuidMap = new scg::List<_PosCardGuidMap>();
            if(instance.userHeroKeys==null)
                instance.userHeroKeys = new scg::List<ulong>();
            if(instance.userHeroValues==null)
                instance.userHeroValues = new scg::List<int>();
            if(instance.userReadyTimeKeys==null)
                instance.userReadyTimeKeys = new scg::List<ulong>();
            if(instance.userReadyTimeValues==null)
                instance.userReadyTimeValues = new scg::List<long>();
            if(instance.dataKeys==null)
                instance.dataKeys = new scg::List<string>();
            if(instance.dataValues==null)
                instance.dataValues = new scg::List<int>();
            if(instance._monsterInfos==null)
                instance._monsterInfos = new scg::List<_MonsterInfo>();
            while (true)
            {
                // Reaching end of stream here, between two fields, is the normal way this overload
                // finishes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Keys of fields 1 to 15 fit in one byte, so the expected ones are matched
                // directly on that byte. Anything else falls to the default branch: two-byte keys,
                // and expected fields that arrive with a different wire type.
                switch (keyByte)
                {
                    // 1 << 3 | 0 = 8, which is field 1 with the varint wire type.
                    case 8:
                        instance.isAlive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.gmFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        // The value is read as a 64-bit varint and narrowed to int. Out-of-range
                        // values wrap rather than throw, because the cast is unchecked.
                        instance.id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.timeOutSec = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.seed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.dropPerviewIdBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.battleRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.speed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        // The cast to long keeps all 64 bits, so a value written from a negative
                        // long comes back exactly.
                        instance.createTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.finishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.clientFinishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 106:
                        // A first occurrence creates the object. A later occurrence, or one in a
                        // reused instance that already holds initData, is merged into the existing
                        // object through the instance-taking overload.
                        if(instance.initData == null)
                            instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
                        else
                            BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
                        continue;
                    case 114:
                        // Same create-or-merge step for battleParams. The nested decoder reads its
                        // own length prefix and stops at its own end, so this loop resumes right
                        // after it.
                        if(instance.battleParams == null)
                            instance.battleParams = _BattleParams.DeserializeLengthDelimited(stream);
                        else
                            _BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
                        continue;
                    case 122:
                        // Each occurrence of field 15 appends one decoded element, so the list
                        // keeps the order the elements had on the wire.
                        instance.posCardGuidMap.Add(_PosCardGuidMap.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // ReadKey takes the first byte already read, plus any continuation bytes,
                        // and returns the field number and wire type. For example, the bytes 128
                        // and 1 give (1 << 7 | 0) = 128, which is field 128 >> 3 = 16 with wire
                        // type 0.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // Field number 0 is not valid in protocol buffer data, so it is
                                // treated as corrupt input and decoding stops with an exception.
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // Fields 16 to 24 are matched on the decoded field number. Each
                                // value is read only when the key has the wire type this class
                                // writes for that field.
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Each varint occurrence appends one element. Serialize writes one
                                // key per element, so these values are unpacked.
                                instance.userHeroKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userHeroValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeValues.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // Field 20 is a single embedded message. As with initData, it is
                                // created on first sight and merged into on later occurrences.
                                if(instance.battleCosts == null)
                                    instance.battleCosts = BattleCosts.DeserializeLengthDelimited(stream);
                                else
                                    BattleCosts.DeserializeLengthDelimited(stream, instance.battleCosts);
                                continue;
                            case 21:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // hasCost goes through its setter here, so decoding it also raises
                                // has_hasCost.
                                instance.hasCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // ReadString reads one length-prefixed string, and each occurrence
                                // adds one entry to dataKeys.
                                instance.dataKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                                continue;
                            case 23:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.dataValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // Each occurrence decodes its own length-prefixed monster record
                                // and appends it.
                                instance._monsterInfos.Add(_MonsterInfo.DeserializeLengthDelimited(stream));
                                continue;
                            default:
                                // Unknown field numbers, and fields 1 to 15 with an unexpected
                                // wire type, are skipped according to their wire type so that the
                                // next key can be read. For example, a key byte of 10 decodes to
                                // field 1 with the length-delimited wire type; it matches no case
                                // here, so its payload is skipped.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // Leaves the outer switch, and the while loop goes on to the next key
                        // byte.
                        break;
                }
            }

            // The same instance that came in is returned, which lets the wrapper overloads hand it
            // straight back.
            return instance;
        }

        /// <summary>
        /// Bounded decoder for framed and nested messages. It turns a varint length into an
        /// absolute end position and stops there, so the stream must support reading Position.
        /// </summary>
        public static _BattleInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _BattleInfo instance)
        {
            if(instance.posCardGuidMap==null)
                instance.posCardGuidMap = new scg::List<_PosCardGuidMap>();
            if(instance.userHeroKeys==null)
                instance.userHeroKeys = new scg::List<ulong>();
            if(instance.userHeroValues==null)
                instance.userHeroValues = new scg::List<int>();
            if(instance.userReadyTimeKeys==null)
                instance.userReadyTimeKeys = new scg::List<ulong>();
            if(instance.userReadyTimeValues==null)
                instance.userReadyTimeValues = new scg::List<long>();
            if(instance.dataKeys==null)
                instance.dataKeys = new scg::List<string>();
            if(instance.dataValues==null)
                instance.dataValues = new scg::List<int>();
            if(instance._monsterInfos==null)
                instance._monsterInfos = new scg::List<_MonsterInfo>();
            // The prefix is read first, so the limit counts from the first byte after it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Example: a prefix of 20 read with Position ending at 100 gives a limit of 120, so
            // the message fills bytes 100 to 119.
            limit += stream.Position;
            while (true)
            {
                // Checked before every key. Landing exactly on the limit ends the message. Going
                // past it means a field ran beyond the stated length, and decoding fails instead
                // of eating bytes that belong to whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message, end of stream is an error. In the unbounded overload
                // it simply ends decoding.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    // The field cases below match the unbounded decoder one for one, so a change
                    // to any field must be made in all three decoders.
                    case 8:
                        instance.isAlive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.gmFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.timeOutSec = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.seed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.dropPerviewIdBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.battleRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.speed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.createTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.finishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.clientFinishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // The nested decoder sets its own limit from its own prefix. The outer limit
                    // check then runs again on the position where it stopped.
                    case 106:
                        if(instance.initData == null)
                            instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
                        else
                            BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
                        continue;
                    case 114:
                        if(instance.battleParams == null)
                            instance.battleParams = _BattleParams.DeserializeLengthDelimited(stream);
                        else
                            _BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
                        continue;
                    case 122:
                        // Elements are appended after any the instance already held, since the
                        // list is not cleared first.
                        instance.posCardGuidMap.Add(_PosCardGuidMap.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Two-byte keys begin with a byte of 128 or more, and no single-byte case
                        // above goes beyond 122, so they always end up here.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Same unpacked append as in the unbounded decoder, still bounded
                                // by the outer limit.
                                instance.userHeroKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userHeroValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeValues.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // A BattleCosts already present is merged into rather than
                                // replaced.
                                if(instance.battleCosts == null)
                                    instance.battleCosts = BattleCosts.DeserializeLengthDelimited(stream);
                                else
                                    BattleCosts.DeserializeLengthDelimited(stream, instance.battleCosts);
                                continue;
                            case 21:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.hasCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // The string's own length prefix is consumed by ReadString, and
                                // the outer limit check covers it afterwards.
                                instance.dataKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                                continue;
                            case 23:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.dataValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance._monsterInfos.Add(_MonsterInfo.DeserializeLengthDelimited(stream));
                                continue;
                            default:
                                // An unknown field inside the limit is skipped. The limit check on
                                // the next pass confirms the skip stayed within the message.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }

            // Returned only once Position equals the limit exactly.
            return instance;
        }

        /// <summary>
        /// Same bounded loop as the length-delimited form, except that the byte count comes from
        /// the caller instead of a prefix in the stream.
        /// </summary>
        public static _BattleInfo DeserializeLength(global::System.IO.Stream stream, int length, _BattleInfo instance)
        {
            if(instance.posCardGuidMap==null)
                instance.posCardGuidMap = new scg::List<_PosCardGuidMap>();
            if(instance.userHeroKeys==null)
                instance.userHeroKeys = new scg::List<ulong>();
            if(instance.userHeroValues==null)
                instance.userHeroValues = new scg::List<int>();
            if(instance.userReadyTimeKeys==null)
                instance.userReadyTimeKeys = new scg::List<ulong>();
            if(instance.userReadyTimeValues==null)
                instance.userReadyTimeValues = new scg::List<long>();
            if(instance.dataKeys==null)
                instance.dataKeys = new scg::List<string>();
            if(instance.dataValues==null)
                instance.dataValues = new scg::List<int>();
            if(instance._monsterInfos==null)
                instance._monsterInfos = new scg::List<_MonsterInfo>();
            // Example: with Position at 40 and length 0, the limit equals Position. The loop exits
            // at once and the instance comes back untouched apart from null lists being replaced.
            long limit = stream.Position + length;
            while (true)
            {
                // The same exact-end rule as the prefixed form applies here to the caller's
                // length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the caller's length exceeded what the
                // stream holds.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    // A scalar field may appear more than once. Each case simply assigns, so the
                    // last occurrence wins.
                    case 8:
                        instance.isAlive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.gmFinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.timeOutSec = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.seed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.dropPerviewIdBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.battleRetType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.speed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.createTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.finishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.clientFinishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 106:
                        // Nested messages use the prefixed decoder even here, since their lengths
                        // are always carried on the wire.
                        if(instance.initData == null)
                            instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
                        else
                            BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
                        continue;
                    case 114:
                        if(instance.battleParams == null)
                            instance.battleParams = _BattleParams.DeserializeLengthDelimited(stream);
                        else
                            _BattleParams.DeserializeLengthDelimited(stream, instance.battleParams);
                        continue;
                    case 122:
                        instance.posCardGuidMap.Add(_PosCardGuidMap.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Key decoding and the cases for fields 16 to 24 match the other two
                        // decoders.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userHeroKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userHeroValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.userReadyTimeValues.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.battleCosts == null)
                                    instance.battleCosts = BattleCosts.DeserializeLengthDelimited(stream);
                                else
                                    BattleCosts.DeserializeLengthDelimited(stream, instance.battleCosts);
                                continue;
                            case 21:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.hasCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.dataKeys.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                                continue;
                            case 23:
                                if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.dataValues.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance._monsterInfos.Add(_MonsterInfo.DeserializeLengthDelimited(stream));
                                continue;
                            default:
                                // Skipped fields still count toward the caller's length, because
                                // the limit compares absolute positions.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }

            // Any scalar the input did not carry keeps the value it had on entry.
            return instance;
        }


        /// <summary>
        /// Writes fields in ascending field-number order. A scalar is written only when its has_
        /// flag is set, so a scalar assigned its default value is still written. Nested messages
        /// and lists are written whenever they are non-null, which means an empty list writes
        /// nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _BattleInfo instance)
        {
            if(instance.has_isAlive)
            {
                // The key byte 8, which is field 1 with the varint type, precedes the value.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAlive);
            }
            if(instance.has_gmFinish)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.gmFinish);
            }
            if(instance.has_id)
            {
                stream.WriteByte(24);
                // Casting int to ulong sign-extends negatives: -1 becomes 2^64 - 1 and takes ten
                // varint bytes, which the decoder narrows back to -1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
            if(instance.has_tabId)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tabId);
            }
            if(instance.has_timeOutSec)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.timeOutSec);
            }
            if(instance.has_seed)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.seed);
            }
            if(instance.has_dropPerviewIdBase)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dropPerviewIdBase);
            }
            if(instance.has_battleRetType)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleRetType);
            }
            if(instance.has_speed)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.speed);
            }
            if(instance.has_createTime)
            {
                stream.WriteByte(80);
                // Casting long to ulong keeps the bit pattern, so the decoder's (long) cast
                // restores the value exactly.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createTime);
            }
            if(instance.has_finishTime)
            {
                stream.WriteByte(88);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.finishTime);
            }
            if(instance.has_clientFinishTime)
            {
                stream.WriteByte(96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.clientFinishTime);
            }
            // A nested message needs its length written before its bytes. It is therefore
            // serialized into a temporary MemoryStream first, to measure it.
            if(instance.initData != null)
            {
                stream.WriteByte(106);
                using (var msInitData = new global::System.IO.MemoryStream())
                {
                    BattleInitData.Serialize(msInitData, instance.initData);
                    // The length comes from the stream's Length, which counts only the bytes
                    // written.
                    uint lengthInitData = (uint)msInitData.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthInitData);
                    // GetBuffer returns the MemoryStream's internal array, which can be longer
                    // than the data. Only the first lengthInitData bytes are copied.
                    stream.Write(msInitData.GetBuffer(), 0, (int)lengthInitData);
                }
            }
            if(instance.battleParams != null)
            {
                stream.WriteByte(114);
                // Same measure-then-copy framing as initData, under key byte 114.
                using (var msbattleParams = new global::System.IO.MemoryStream())
                {
                    _BattleParams.Serialize(msbattleParams, instance.battleParams);
                    uint lengthbattleParams = (uint)msbattleParams.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthbattleParams);
                    stream.Write(msbattleParams.GetBuffer(), 0, (int)lengthbattleParams);
                }
            }
            if(instance.posCardGuidMap != null)
            {
                // Each element gets its own key byte 122 and its own length prefix. The list is
                // not written as one block.
                foreach(var instanceposCardGuidMap in instance.posCardGuidMap)
                {
                    stream.WriteByte(122);
                    using (var msposCardGuidMap = new global::System.IO.MemoryStream())
                    {
                         _PosCardGuidMap.Serialize(msposCardGuidMap, instanceposCardGuidMap);
                        uint lengthposCardGuidMap = (uint)msposCardGuidMap.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthposCardGuidMap);
                        stream.Write(msposCardGuidMap.GetBuffer(), 0, (int)lengthposCardGuidMap);
                    }
                }
            }
            if(instance.userHeroKeys != null)
            {
                foreach(var item in instance.userHeroKeys)
                {
                    // These are the two varint bytes of key 128. The first, 128, is the low seven
                    // bits (0) with the continuation bit set; the second, 1, is 128 >> 7.
                    stream.WriteByte(128);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.userHeroValues != null)
            {
                foreach(var item in instance.userHeroValues)
                {
                    // Key 17 << 3 = 136 splits into 136 & 127 = 8 plus the continuation bit, which
                    // is 136, and then 136 >> 7 = 1.
                    stream.WriteByte(136);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.userReadyTimeKeys != null)
            {
                foreach(var item in instance.userReadyTimeKeys)
                {
                    // Key 18 << 3 = 144 becomes the bytes 144 and 1 by the same split.
                    stream.WriteByte(144);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.userReadyTimeValues != null)
            {
                foreach(var item in instance.userReadyTimeValues)
                {
                    // Key 152 for field 19. Each long is cast to ulong so its bit pattern goes out
                    // unchanged.
                    stream.WriteByte(152);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.battleCosts != null)
            {
                // Field 20 with wire type 2 gives 20 << 3 | 2 = 162. Its low seven bits, 34, plus
                // the continuation bit make 162, followed by 162 >> 7 = 1.
                stream.WriteByte(162);
                stream.WriteByte(1);
                using (var msbattleCosts = new global::System.IO.MemoryStream())
                {
                    BattleCosts.Serialize(msbattleCosts, instance.battleCosts);
                    uint lengthbattleCosts = (uint)msbattleCosts.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthbattleCosts);
                    stream.Write(msbattleCosts.GetBuffer(), 0, (int)lengthbattleCosts);
                }
            }
            // hasCost is a scalar, so its presence flag decides whether field 21 goes out as the
            // bytes 168 and 1 followed by the value.
            if(instance.has_hasCost)
            {
                stream.WriteByte(168);
                stream.WriteByte(1);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.hasCost);
            }
            if(instance.dataKeys != null)
            {
                foreach(var item in instance.dataKeys)
                {
                    // Key 178 is field 22 with the length-delimited wire type.
                    stream.WriteByte(178);
                    stream.WriteByte(1);
                    // Each string is encoded to UTF-8 and written with a length prefix, the form
                    // ReadString reads back on decode.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
                }
            }
            if(instance.dataValues != null)
            {
                foreach(var item in instance.dataValues)
                {
                    // Key 184 is field 23 as a varint. Values are sign-extended to 64 bits exactly
                    // as id is.
                    stream.WriteByte(184);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance._monsterInfos != null)
            {
                foreach(var instance_monsterInfos in instance._monsterInfos)
                {
                    // Key 194 is field 24, length-delimited. As with posCardGuidMap, each record
                    // is measured in its own MemoryStream before it is copied out.
                    stream.WriteByte(194);
                    stream.WriteByte(1);
                    using (var ms_monsterInfos = new global::System.IO.MemoryStream())
                    {
                         _MonsterInfo.Serialize(ms_monsterInfos, instance_monsterInfos);
                        uint length_monsterInfos = (uint)ms_monsterInfos.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length_monsterInfos);
                        stream.Write(ms_monsterInfos.GetBuffer(), 0, (int)length_monsterInfos);
                    }
                }
            }
        }
        
        /// <summary>
        /// Unlike GetBuffer used for nested messages, ToArray copies only the bytes written, so the
        /// array length equals the message size.
        /// </summary>
        public static byte[] SerializeToBytes(_BattleInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Frames the message with a varint byte count so that DeserializeLengthDelimited can find
        /// its end. The message is built into a byte array first to learn that count.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _BattleInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Example: a 300-byte message gets the two-byte prefix 172, 2, because 300 & 127 = 44
            // plus the continuation bit is 172, and 300 >> 7 = 2.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
    
    #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
