/*
 * Holds one player record as a protocol-buffer message made of optional nested messages and
 * repeated lists, and converts it to and from the wire format with the SilentOrbit ProtocolParser
 * helpers. Each field pairs a backing value with a has_ flag, and only that field's property
 * setter raises the flag. Reading happens in three loops that differ only in where they stop: at
 * end of stream, at the end of a varint length prefix, or after a length the caller gives. Every
 * static entry point hands off to one of these loops, which fill the instance it is given. Writing
 * emits fields in ascending field number, rendering each nested message into a scratch
 * MemoryStream first so that its byte length can be written before it. SerializeLengthDelimited
 * adds a length prefix for the whole body, which DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Opts the type into .NET runtime serialization; the protocol-buffer reading and writing below
    /// does not use this attribute.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerPiece
    {
        #region miscList
        /// <summary>
        /// Repeated field 1. It starts as an empty list so the readers and callers can Add without
        /// a null check, and the has_ flag below stays false for that default list.
        /// </summary>
        private List<_MiscData> m_miscList = new List<_MiscData>();
        /// <summary>
        /// Only the miscList setter sets this flag, and nothing in this class clears it. Serialize
        /// never reads it; it writes whatever the list holds.
        /// </summary>
        private bool m_isHave_miscList = false;
        /// <summary>
        /// Reports whether the property was ever assigned. A list filled only through Add, which is
        /// how the readers fill the default list, still reports false.
        /// </summary>
        public bool has_miscList
        { get { return m_isHave_miscList; } }
        /// <summary>
        /// Returns the stored list itself, so items added through it are what Serialize later
        /// writes.
        /// </summary>
        public List<_MiscData> miscList
        {
            get { return m_miscList; }
            // Any assignment marks the field present, even null. Serialize writes a null list as
            // nothing, and each reader swaps it for an empty list before it starts.
            set { m_miscList = value; m_isHave_miscList = true; }
        }
        #endregion
        #region TutorialQuest
        /// <summary>
        /// Optional nested message, field 3. It stays null until it is assigned or read from the
        /// stream.
        /// </summary>
        private _TutorialQuest m_TutorialQuest = null;
        /// <summary>
        /// Set by the setter below. This includes the first time a reader finds field 3, because
        /// the reader assigns through the property.
        /// </summary>
        private bool m_isHave_TutorialQuest = false;
        public bool has_TutorialQuest
        { get { return m_isHave_TutorialQuest; } }
        public _TutorialQuest TutorialQuest
        {
            get { return m_TutorialQuest; }
            // When a reader finds field 3 and this is still null, it assigns through this setter
            // and the flag becomes true. If a value is already present, the reader passes that
            // value to the nested reader and leaves the flag as it was.
            set { m_TutorialQuest = value; m_isHave_TutorialQuest = true; }
        }
        #endregion
        #region CircleQuest
        /// <summary>
        /// Optional nested message, field 4.
        /// </summary>
        private _CircleQuest m_CircleQuest = null;
        private bool m_isHave_CircleQuest = false;
        public bool has_CircleQuest
        { get { return m_isHave_CircleQuest; } }
        public _CircleQuest CircleQuest
        {
            get { return m_CircleQuest; }
            set { m_CircleQuest = value; m_isHave_CircleQuest = true; }
        }
        #endregion
        #region DailySignInfo
        /// <summary>
        /// Optional nested message, field 5.
        /// </summary>
        private _DAILY_SIGN_INFO m_DailySignInfo = null;
        private bool m_isHave_DailySignInfo = false;
        public bool has_DailySignInfo
        { get { return m_isHave_DailySignInfo; } }
        public _DAILY_SIGN_INFO DailySignInfo
        {
            get { return m_DailySignInfo; }
            set { m_DailySignInfo = value; m_isHave_DailySignInfo = true; }
        }
        #endregion
        #region MeleeRecord
        /// <summary>
        /// Optional nested message, field 6.
        /// </summary>
        private _DBMeleeUserRecord m_MeleeRecord = null;
        private bool m_isHave_MeleeRecord = false;
        public bool has_MeleeRecord
        { get { return m_isHave_MeleeRecord; } }
        public _DBMeleeUserRecord MeleeRecord
        {
            get { return m_MeleeRecord; }
            set { m_MeleeRecord = value; m_isHave_MeleeRecord = true; }
        }
        #endregion
        #region WildTreasureRecord
        /// <summary>
        /// Optional nested message, field 11. No field numbers between 7 and 10 are declared here.
        /// </summary>
        private _WildTreasure m_WildTreasureRecord = null;
        private bool m_isHave_WildTreasureRecord = false;
        public bool has_WildTreasureRecord
        { get { return m_isHave_WildTreasureRecord; } }
        public _WildTreasure WildTreasureRecord
        {
            get { return m_WildTreasureRecord; }
            set { m_WildTreasureRecord = value; m_isHave_WildTreasureRecord = true; }
        }
        #endregion
        #region TeamHelp
        /// <summary>
        /// Optional nested message, field 12.
        /// </summary>
        private _TEAMHELP m_TeamHelp = null;
        private bool m_isHave_TeamHelp = false;
        public bool has_TeamHelp
        { get { return m_isHave_TeamHelp; } }
        public _TEAMHELP TeamHelp
        {
            get { return m_TeamHelp; }
            set { m_TeamHelp = value; m_isHave_TeamHelp = true; }
        }
        #endregion
        #region AugurData
        /// <summary>
        /// Optional nested message, field 13.
        /// </summary>
        private _AugurData m_AugurData = null;
        private bool m_isHave_AugurData = false;
        public bool has_AugurData
        { get { return m_isHave_AugurData; } }
        public _AugurData AugurData
        {
            get { return m_AugurData; }
            set { m_AugurData = value; m_isHave_AugurData = true; }
        }
        #endregion
        #region Tutorial
        /// <summary>
        /// Optional nested message, field 14.
        /// </summary>
        private _DBTutorial m_Tutorial = null;
        private bool m_isHave_Tutorial = false;
        public bool has_Tutorial
        { get { return m_isHave_Tutorial; } }
        public _DBTutorial Tutorial
        {
            get { return m_Tutorial; }
            set { m_Tutorial = value; m_isHave_Tutorial = true; }
        }
        #endregion
        #region CardLoves
        /// <summary>
        /// Repeated nested messages, field 15. This is the highest field number whose key fits in a
        /// single byte.
        /// </summary>
        private List<_DBCardLove> m_CardLoves = new List<_DBCardLove>();
        private bool m_isHave_CardLoves = false;
        public bool has_CardLoves
        { get { return m_isHave_CardLoves; } }
        public List<_DBCardLove> CardLoves
        {
            get { return m_CardLoves; }
            set { m_CardLoves = value; m_isHave_CardLoves = true; }
        }
        #endregion
        #region dyeColorItem
        /// <summary>
        /// Repeated nested messages, field 16. This is the first field whose key needs two bytes on
        /// the wire.
        /// </summary>
        private List<_DyeColorItem> m_dyeColorItem = new List<_DyeColorItem>();
        private bool m_isHave_dyeColorItem = false;
        public bool has_dyeColorItem
        { get { return m_isHave_dyeColorItem; } }
        public List<_DyeColorItem> dyeColorItem
        {
            get { return m_dyeColorItem; }
            set { m_dyeColorItem = value; m_isHave_dyeColorItem = true; }
        }
        #endregion
        #region unlockColorItems
        /// <summary>
        /// Repeated integers, field 17, written as varints. The values are stored as int but travel
        /// as unsigned 64-bit varints.
        /// </summary>
        private List<int> m_unlockColorItems = new List<int>();
        private bool m_isHave_unlockColorItems = false;
        public bool has_unlockColorItems
        { get { return m_isHave_unlockColorItems; } }
        public List<int> unlockColorItems
        {
            get { return m_unlockColorItems; }
            set { m_unlockColorItems = value; m_isHave_unlockColorItems = true; }
        }
        #endregion
        #region intimacyLimitBuy
        /// <summary>
        /// Optional nested message, field 18.
        /// </summary>
        private _DBINTIMACY_LIMIT_BUY_LIST m_intimacyLimitBuy = null;
        private bool m_isHave_intimacyLimitBuy = false;
        public bool has_intimacyLimitBuy
        { get { return m_isHave_intimacyLimitBuy; } }
        public _DBINTIMACY_LIMIT_BUY_LIST intimacyLimitBuy
        {
            get { return m_intimacyLimitBuy; }
            set { m_intimacyLimitBuy = value; m_isHave_intimacyLimitBuy = true; }
        }
        #endregion
        #region buyGoodsBillno
        /// <summary>
        /// Repeated strings, field 19, carried as length-prefixed UTF-8.
        /// </summary>
        private List<string> m_buyGoodsBillno = new List<string>();
        private bool m_isHave_buyGoodsBillno = false;
        public bool has_buyGoodsBillno
        { get { return m_isHave_buyGoodsBillno; } }
        public List<string> buyGoodsBillno
        {
            get { return m_buyGoodsBillno; }
            set { m_buyGoodsBillno = value; m_isHave_buyGoodsBillno = true; }
        }
        #endregion
        #region yuanbaoReq
        /// <summary>
        /// Optional nested message, field 20.
        /// </summary>
        private _DBYuanbaoreqQueue m_yuanbaoReq = null;
        private bool m_isHave_yuanbaoReq = false;
        public bool has_yuanbaoReq
        { get { return m_isHave_yuanbaoReq; } }
        public _DBYuanbaoreqQueue yuanbaoReq
        {
            get { return m_yuanbaoReq; }
            set { m_yuanbaoReq = value; m_isHave_yuanbaoReq = true; }
        }
        #endregion
        #region ChargeData
        /// <summary>
        /// Optional nested message, field 21.
        /// </summary>
        private _DBChargeData m_ChargeData = null;
        private bool m_isHave_ChargeData = false;
        public bool has_ChargeData
        { get { return m_isHave_ChargeData; } }
        public _DBChargeData ChargeData
        {
            get { return m_ChargeData; }
            set { m_ChargeData = value; m_isHave_ChargeData = true; }
        }
        #endregion
        #region LevelAwardFlag
        /// <summary>
        /// Repeated integers, field 22, with the same int-to-varint handling as field 17.
        /// </summary>
        private List<int> m_LevelAwardFlag = new List<int>();
        private bool m_isHave_LevelAwardFlag = false;
        public bool has_LevelAwardFlag
        { get { return m_isHave_LevelAwardFlag; } }
        public List<int> LevelAwardFlag
        {
            get { return m_LevelAwardFlag; }
            set { m_LevelAwardFlag = value; m_isHave_LevelAwardFlag = true; }
        }
        #endregion
        #region RechargeCards
        /// <summary>
        /// Repeated nested messages, field 23.
        /// </summary>
        private List<_DBRechargeCard> m_RechargeCards = new List<_DBRechargeCard>();
        private bool m_isHave_RechargeCards = false;
        public bool has_RechargeCards
        { get { return m_isHave_RechargeCards; } }
        public List<_DBRechargeCard> RechargeCards
        {
            get { return m_RechargeCards; }
            set { m_RechargeCards = value; m_isHave_RechargeCards = true; }
        }
        #endregion
        #region GuildContribute
        /// <summary>
        /// Optional nested message, field 24.
        /// </summary>
        private _GuildContribute m_GuildContribute = null;
        private bool m_isHave_GuildContribute = false;
        public bool has_GuildContribute
        { get { return m_isHave_GuildContribute; } }
        public _GuildContribute GuildContribute
        {
            get { return m_GuildContribute; }
            set { m_GuildContribute = value; m_isHave_GuildContribute = true; }
        }
        #endregion
        #region ActivityDailySign
        /// <summary>
        /// Optional nested message, field 25.
        /// </summary>
        private _DBActivityDailySign m_ActivityDailySign = null;
        private bool m_isHave_ActivityDailySign = false;
        public bool has_ActivityDailySign
        { get { return m_isHave_ActivityDailySign; } }
        public _DBActivityDailySign ActivityDailySign
        {
            get { return m_ActivityDailySign; }
            set { m_ActivityDailySign = value; m_isHave_ActivityDailySign = true; }
        }
        #endregion
        #region BattleInfo
        /// <summary>
        /// Optional nested message, field 26. In the readers, the inner case 26 means this field
        /// number, while the outer case 26 is the key byte of field 3.
        /// </summary>
        private _DBBattleInfo m_BattleInfo = null;
        private bool m_isHave_BattleInfo = false;
        public bool has_BattleInfo
        { get { return m_isHave_BattleInfo; } }
        public _DBBattleInfo BattleInfo
        {
            get { return m_BattleInfo; }
            set { m_BattleInfo = value; m_isHave_BattleInfo = true; }
        }
        #endregion
        #region HeroData
        /// <summary>
        /// Optional nested message, field 27.
        /// </summary>
        private _DBHeroData m_HeroData = null;
        private bool m_isHave_HeroData = false;
        public bool has_HeroData
        { get { return m_isHave_HeroData; } }
        public _DBHeroData HeroData
        {
            get { return m_HeroData; }
            set { m_HeroData = value; m_isHave_HeroData = true; }
        }
        #endregion
        #region Currency
        /// <summary>
        /// Optional nested message, field 28.
        /// </summary>
        private _DBCurrency m_Currency = null;
        private bool m_isHave_Currency = false;
        public bool has_Currency
        { get { return m_isHave_Currency; } }
        public _DBCurrency Currency
        {
            get { return m_Currency; }
            set { m_Currency = value; m_isHave_Currency = true; }
        }
        #endregion
        #region Collection
        /// <summary>
        /// Optional nested message, field 29.
        /// </summary>
        private _DBCollection m_Collection = null;
        private bool m_isHave_Collection = false;
        public bool has_Collection
        { get { return m_isHave_Collection; } }
        public _DBCollection Collection
        {
            get { return m_Collection; }
            set { m_Collection = value; m_isHave_Collection = true; }
        }
        #endregion
        #region Shops
        /// <summary>
        /// Optional nested message, field 30.
        /// </summary>
        private _DBShops m_Shops = null;
        private bool m_isHave_Shops = false;
        public bool has_Shops
        { get { return m_isHave_Shops; } }
        public _DBShops Shops
        {
            get { return m_Shops; }
            set { m_Shops = value; m_isHave_Shops = true; }
        }
        #endregion
        #region CopyScenes
        /// <summary>
        /// Optional nested message, field 31.
        /// </summary>
        private _DBCopyScenes m_CopyScenes = null;
        private bool m_isHave_CopyScenes = false;
        public bool has_CopyScenes
        { get { return m_isHave_CopyScenes; } }
        public _DBCopyScenes CopyScenes
        {
            get { return m_CopyScenes; }
            set { m_CopyScenes = value; m_isHave_CopyScenes = true; }
        }
        #endregion
        #region Incubation
        /// <summary>
        /// Optional nested message, field 32. This is the first field whose two-byte key ends in 2
        /// rather than 1.
        /// </summary>
        private _IncubationData m_Incubation = null;
        private bool m_isHave_Incubation = false;
        public bool has_Incubation
        { get { return m_isHave_Incubation; } }
        public _IncubationData Incubation
        {
            get { return m_Incubation; }
            set { m_Incubation = value; m_isHave_Incubation = true; }
        }
        #endregion
        #region PieceSub
        /// <summary>
        /// Optional nested message, field 33.
        /// </summary>
        private _DBPlayerPieceSub m_PieceSub = null;
        private bool m_isHave_PieceSub = false;
        public bool has_PieceSub
        { get { return m_isHave_PieceSub; } }
        public _DBPlayerPieceSub PieceSub
        {
            get { return m_PieceSub; }
            set { m_PieceSub = value; m_isHave_PieceSub = true; }
        }
        #endregion
        #region PieceSub2
        /// <summary>
        /// Optional nested message, field 34, the last field. The inner case 34 in the readers is
        /// this field, while the outer case 34 is field 4's key byte.
        /// </summary>
        private _DBPlayerPieceSub2 m_PieceSub2 = null;
        private bool m_isHave_PieceSub2 = false;
        public bool has_PieceSub2
        { get { return m_isHave_PieceSub2; } }
        public _DBPlayerPieceSub2 PieceSub2
        {
            get { return m_PieceSub2; }
            set { m_PieceSub2 = value; m_isHave_PieceSub2 = true; }
        }
        #endregion

        /// <summary>
        /// Creates a fresh instance and reads until the stream reports its end, so the stream must
        /// hold exactly one message with no length prefix.
        /// </summary>
        public static _DBPlayerPiece Deserialize(Stream stream)
        { _DBPlayerPiece instance = new _DBPlayerPiece(); Deserialize(stream, instance); return instance; }
        /// <summary>
        /// Creates a fresh instance and reads a varint byte count first, as
        /// SerializeLengthDelimited writes it.
        /// </summary>
        public static _DBPlayerPiece DeserializeLengthDelimited(Stream stream)
        {
            _DBPlayerPiece instance = new _DBPlayerPiece();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Creates a fresh instance for a body whose length the caller already knows, so no prefix
        /// is read from the stream.
        /// </summary>
        public static _DBPlayerPiece DeserializeLength(Stream stream, int length)
        {
            _DBPlayerPiece instance = new _DBPlayerPiece();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message and parses up to its last byte. A null array makes
        /// the MemoryStream constructor throw ArgumentNullException.
        /// </summary>
        public static _DBPlayerPiece Deserialize(byte[] buffer)
        {
            _DBPlayerPiece instance = new _DBPlayerPiece();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance rather than a new one. Lists are appended to, so if miscList
        /// already has 2 items and the buffer carries 3 field-1 records, it ends with 5. Existing
        /// nested objects are passed to their readers instead of being replaced.
        /// </summary>
        public static _DBPlayerPiece Deserialize(byte[] buffer, _DBPlayerPiece instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader that stops at end of stream. It returns the same object it was given.
        /// </summary>
        public static _DBPlayerPiece Deserialize(Stream stream, _DBPlayerPiece instance)
        {
            // Restores any list a caller set to null, because the loop calls Add on these lists
            // without checking. Going through the setter raises that list's has_ flag.
            if (instance.miscList == null)
                instance.miscList = new List<_MiscData>();
            if (instance.CardLoves == null)
                instance.CardLoves = new List<_DBCardLove>();
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<_DyeColorItem>();
            if (instance.unlockColorItems == null)
                instance.unlockColorItems = new List<int>();
            if (instance.buyGoodsBillno == null)
                instance.buyGoodsBillno = new List<string>();
            if (instance.LevelAwardFlag == null)
                instance.LevelAwardFlag = new List<int>();
            if (instance.RechargeCards == null)
                instance.RechargeCards = new List<_DBRechargeCard>();
            // The loop leaves only on end of stream or an exception. Trailing bytes after the
            // message would be read as more fields.
            while (true)
            {
                // Reads the first key byte. Keys for fields 1 to 15 with wire type 2 fit in this
                // one byte and are matched directly below. Any other byte goes to ReadKey together
                // with this byte.
                int keyByte = stream.ReadByte();
                // End of stream between fields is the normal way this reader finishes. A message
                // with no bytes leaves the instance as it was, apart from the list restoration
                // above.
                if (keyByte == -1)
                    break;
                // A fast path on whole key bytes. Each case is (field << 3) | 2, the
                // length-delimited wire type. For example, byte 8 (field 1 as a varint) matches no
                // case here, falls to default, and is then skipped as unknown.
                switch (keyByte)
                {
                    // 10 = (1 << 3) | 2.
                    case 10:
                        // Each occurrence of field 1 appends one element, so the list keeps the
                        // order of the stream.
                        instance.miscList.Add(_MiscData.DeserializeLengthDelimited(stream));
                        continue;
                    // 26 = (3 << 3) | 2.
                    case 26:
                        // The first occurrence creates the object. A later occurrence hands the
                        // existing object to the nested reader, which matches protobuf's rule that
                        // repeated embedded messages are merged.
                        if (instance.TutorialQuest == null)
                            instance.TutorialQuest = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.TutorialQuest);
                        continue;
                    // 34 = (4 << 3) | 2. This is a key byte, unrelated to field number 34 in the
                    // inner switch.
                    case 34:
                        if (instance.CircleQuest == null)
                            instance.CircleQuest = _CircleQuest.DeserializeLengthDelimited(stream);
                        else
                            _CircleQuest.DeserializeLengthDelimited(stream, instance.CircleQuest);
                        continue;
                    // 42 = (5 << 3) | 2.
                    case 42:
                        if (instance.DailySignInfo == null)
                            instance.DailySignInfo = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
                        else
                            _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.DailySignInfo);
                        continue;
                    // 50 = (6 << 3) | 2.
                    case 50:
                        if (instance.MeleeRecord == null)
                            instance.MeleeRecord = _DBMeleeUserRecord.DeserializeLengthDelimited(stream);
                        else
                            _DBMeleeUserRecord.DeserializeLengthDelimited(stream, instance.MeleeRecord);
                        continue;
                    // 90 = (11 << 3) | 2. Key bytes for fields 2 and 7 to 10 have no case and go
                    // through default to SkipKey.
                    case 90:
                        if (instance.WildTreasureRecord == null)
                            instance.WildTreasureRecord = _WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            _WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureRecord);
                        continue;
                    // 98 = (12 << 3) | 2.
                    case 98:
                        if (instance.TeamHelp == null)
                            instance.TeamHelp = _TEAMHELP.DeserializeLengthDelimited(stream);
                        else
                            _TEAMHELP.DeserializeLengthDelimited(stream, instance.TeamHelp);
                        continue;
                    // 106 = (13 << 3) | 2.
                    case 106:
                        if (instance.AugurData == null)
                            instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
                        else
                            _AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
                        continue;
                    // 114 = (14 << 3) | 2.
                    case 114:
                        if (instance.Tutorial == null)
                            instance.Tutorial = _DBTutorial.DeserializeLengthDelimited(stream);
                        else
                            _DBTutorial.DeserializeLengthDelimited(stream, instance.Tutorial);
                        continue;
                    // 122 = (15 << 3) | 2, the largest single-byte key that this switch handles.
                    case 122:
                        instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Joins this byte with any continuation bytes into a field number and wire
                        // type. For bytes 130 and 1, the varint is 2 + 1 × 128 = 130, which is
                        // field 130 >> 3 = 16 with wire type 130 & 7 = 2.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // This inner switch is on field numbers, not key bytes.
                        switch (key.Field)
                        {
                            // Protobuf never uses field number 0, so a zero field here usually
                            // means the reader has lost its place in the bytes.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // If the wire type does not match, control leaves this switch and
                                // then reaches the break after it, which takes the loop to the
                                // next key.
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.dyeColorItem.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
                                continue;
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // Reads the varint as 64 bits and narrows it to int. In the
                                // default unchecked context the low 32 bits are kept, so
                                // 0xFFFFFFFFFFFFFFFF, which Serialize writes for -1, reads back as
                                // -1.
                                instance.unlockColorItems.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 18 follows the same create-or-reuse rule as the
                                // single-byte message fields.
                                if (instance.intimacyLimitBuy == null)
                                    instance.intimacyLimitBuy = _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream);
                                else
                                    _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream, instance.intimacyLimitBuy);
                                continue;
                            case 19:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // ReadString reads a length prefix and then that many UTF-8 bytes,
                                // which mirrors WriteBytes with UTF8.GetBytes in Serialize.
                                instance.buyGoodsBillno.Add(ProtocolParser.ReadString(stream));
                                continue;
                            case 20:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 20 uses create-or-reuse.
                                if (instance.yuanbaoReq == null)
                                    instance.yuanbaoReq = _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream);
                                else
                                    _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream, instance.yuanbaoReq);
                                continue;
                            case 21:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 21 uses create-or-reuse.
                                if (instance.ChargeData == null)
                                    instance.ChargeData = _DBChargeData.DeserializeLengthDelimited(stream);
                                else
                                    _DBChargeData.DeserializeLengthDelimited(stream, instance.ChargeData);
                                continue;
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // Field 22 is narrowed from 64 bits to int in the same way as
                                // field 17.
                                instance.LevelAwardFlag.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 23:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 23 appends one card per occurrence.
                                instance.RechargeCards.Add(_DBRechargeCard.DeserializeLengthDelimited(stream));
                                continue;
                            case 24:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 24 uses create-or-reuse.
                                if (instance.GuildContribute == null)
                                    instance.GuildContribute = _GuildContribute.DeserializeLengthDelimited(stream);
                                else
                                    _GuildContribute.DeserializeLengthDelimited(stream, instance.GuildContribute);
                                continue;
                            case 25:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 25 uses create-or-reuse.
                                if (instance.ActivityDailySign == null)
                                    instance.ActivityDailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
                                else
                                    _DBActivityDailySign.DeserializeLengthDelimited(stream, instance.ActivityDailySign);
                                continue;
                            // This is field 26 (BattleInfo), not the outer key byte 26, which
                            // belongs to field 3.
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.BattleInfo == null)
                                    instance.BattleInfo = _DBBattleInfo.DeserializeLengthDelimited(stream);
                                else
                                    _DBBattleInfo.DeserializeLengthDelimited(stream, instance.BattleInfo);
                                continue;
                            case 27:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 27 uses create-or-reuse.
                                if (instance.HeroData == null)
                                    instance.HeroData = _DBHeroData.DeserializeLengthDelimited(stream);
                                else
                                    _DBHeroData.DeserializeLengthDelimited(stream, instance.HeroData);
                                continue;
                            case 28:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 28 uses create-or-reuse.
                                if (instance.Currency == null)
                                    instance.Currency = _DBCurrency.DeserializeLengthDelimited(stream);
                                else
                                    _DBCurrency.DeserializeLengthDelimited(stream, instance.Currency);
                                continue;
                            case 29:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 29 uses create-or-reuse.
                                if (instance.Collection == null)
                                    instance.Collection = _DBCollection.DeserializeLengthDelimited(stream);
                                else
                                    _DBCollection.DeserializeLengthDelimited(stream, instance.Collection);
                                continue;
                            case 30:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 30 uses create-or-reuse.
                                if (instance.Shops == null)
                                    instance.Shops = _DBShops.DeserializeLengthDelimited(stream);
                                else
                                    _DBShops.DeserializeLengthDelimited(stream, instance.Shops);
                                continue;
                            case 31:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 31 uses create-or-reuse.
                                if (instance.CopyScenes == null)
                                    instance.CopyScenes = _DBCopyScenes.DeserializeLengthDelimited(stream);
                                else
                                    _DBCopyScenes.DeserializeLengthDelimited(stream, instance.CopyScenes);
                                continue;
                            case 32:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 32 uses create-or-reuse.
                                if (instance.Incubation == null)
                                    instance.Incubation = _IncubationData.DeserializeLengthDelimited(stream);
                                else
                                    _IncubationData.DeserializeLengthDelimited(stream, instance.Incubation);
                                continue;
                            case 33:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // Field 33 uses create-or-reuse.
                                if (instance.PieceSub == null)
                                    instance.PieceSub = _DBPlayerPieceSub.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub.DeserializeLengthDelimited(stream, instance.PieceSub);
                                continue;
                            // This is field 34 (PieceSub2), unlike the outer case 34, which is
                            // field 4's key byte.
                            case 34:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.PieceSub2 == null)
                                    instance.PieceSub2 = _DBPlayerPieceSub2.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub2.DeserializeLengthDelimited(stream, instance.PieceSub2);
                                continue;
                            default:
                                // Unknown field numbers land here: 2, 7 to 10, anything above 34,
                                // and single-byte keys with other wire types. SkipKey moves past
                                // the value according to its wire type so the next read starts on
                                // a key.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // Reached after SkipKey or a failed wire-type check. It leaves the outer
                        // switch so the while loop reads another key.
                        break;
                }
            }
            // Returns the instance that was passed in, now filled.
            return instance;
        }
        /// <summary>
        /// Core reader for a message prefixed with its byte count. It reads until that count is
        /// used up rather than until end of stream, so messages can sit one after another in a
        /// stream.
        /// </summary>
        public static _DBPlayerPiece DeserializeLengthDelimited(Stream stream, _DBPlayerPiece instance)
        {
            // These are the same null-list restorations as in the end-of-stream reader, needed for
            // the same Add calls.
            if (instance.miscList == null)
                instance.miscList = new List<_MiscData>();
            if (instance.CardLoves == null)
                instance.CardLoves = new List<_DBCardLove>();
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<_DyeColorItem>();
            if (instance.unlockColorItems == null)
                instance.unlockColorItems = new List<int>();
            if (instance.buyGoodsBillno == null)
                instance.buyGoodsBillno = new List<string>();
            if (instance.LevelAwardFlag == null)
                instance.LevelAwardFlag = new List<int>();
            if (instance.RechargeCards == null)
                instance.RechargeCards = new List<_DBRechargeCard>();
            // Consumes the varint length prefix, so Position now points at the first body byte.
            long limit = ProtocolParser.ReadUInt32(stream);
            // Turns the relative length into an absolute end offset. For example, a prefix of 40
            // read with Position then at 102 gives a limit of 142. This requires a stream that
            // supports Position.
            limit += stream.Position;
            while (true)
            {
                // Checked before every key, so the loop stops as soon as the last field ends
                // exactly at the limit.
                if (stream.Position >= limit)
                {
                    // An exact hit ends normally. Being past the limit means a field read ran
                    // beyond the length this message declared.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Here, end of stream before the limit is an error, because the prefix promised
                // more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                // Uses the same key-byte fast path as the end-of-stream reader. Only the stopping
                // rule differs.
                switch (keyByte)
                {
                    case 10:
                        // Appends each field-1 record, as before.
                        instance.miscList.Add(_MiscData.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        // Field 3 uses create-or-reuse, which sets has_TutorialQuest only on
                        // creation.
                        if (instance.TutorialQuest == null)
                            instance.TutorialQuest = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.TutorialQuest);
                        continue;
                    case 34:
                        // Key byte 34 means field 4 here.
                        if (instance.CircleQuest == null)
                            instance.CircleQuest = _CircleQuest.DeserializeLengthDelimited(stream);
                        else
                            _CircleQuest.DeserializeLengthDelimited(stream, instance.CircleQuest);
                        continue;
                    case 42:
                        if (instance.DailySignInfo == null)
                            instance.DailySignInfo = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
                        else
                            _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.DailySignInfo);
                        continue;
                    case 50:
                        if (instance.MeleeRecord == null)
                            instance.MeleeRecord = _DBMeleeUserRecord.DeserializeLengthDelimited(stream);
                        else
                            _DBMeleeUserRecord.DeserializeLengthDelimited(stream, instance.MeleeRecord);
                        continue;
                    case 90:
                        if (instance.WildTreasureRecord == null)
                            instance.WildTreasureRecord = _WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            _WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureRecord);
                        continue;
                    case 98:
                        if (instance.TeamHelp == null)
                            instance.TeamHelp = _TEAMHELP.DeserializeLengthDelimited(stream);
                        else
                            _TEAMHELP.DeserializeLengthDelimited(stream, instance.TeamHelp);
                        continue;
                    case 106:
                        if (instance.AugurData == null)
                            instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
                        else
                            _AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
                        continue;
                    case 114:
                        if (instance.Tutorial == null)
                            instance.Tutorial = _DBTutorial.DeserializeLengthDelimited(stream);
                        else
                            _DBTutorial.DeserializeLengthDelimited(stream, instance.Tutorial);
                        continue;
                    case 122:
                        instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Multi-byte keys and unmatched single bytes are decoded into a field
                        // number and wire type, then dispatched on field number.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // A zero field number stops parsing with an exception.
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.dyeColorItem.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
                                continue;
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // The unsigned varint is narrowed to int.
                                instance.unlockColorItems.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.intimacyLimitBuy == null)
                                    instance.intimacyLimitBuy = _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream);
                                else
                                    _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream, instance.intimacyLimitBuy);
                                continue;
                            case 19:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                // A length-prefixed UTF-8 string is appended.
                                instance.buyGoodsBillno.Add(ProtocolParser.ReadString(stream));
                                continue;
                            case 20:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.yuanbaoReq == null)
                                    instance.yuanbaoReq = _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream);
                                else
                                    _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream, instance.yuanbaoReq);
                                continue;
                            case 21:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.ChargeData == null)
                                    instance.ChargeData = _DBChargeData.DeserializeLengthDelimited(stream);
                                else
                                    _DBChargeData.DeserializeLengthDelimited(stream, instance.ChargeData);
                                continue;
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // The varint flag value is narrowed to int.
                                instance.LevelAwardFlag.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 23:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.RechargeCards.Add(_DBRechargeCard.DeserializeLengthDelimited(stream));
                                continue;
                            case 24:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.GuildContribute == null)
                                    instance.GuildContribute = _GuildContribute.DeserializeLengthDelimited(stream);
                                else
                                    _GuildContribute.DeserializeLengthDelimited(stream, instance.GuildContribute);
                                continue;
                            case 25:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.ActivityDailySign == null)
                                    instance.ActivityDailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
                                else
                                    _DBActivityDailySign.DeserializeLengthDelimited(stream, instance.ActivityDailySign);
                                continue;
                            // Field number 26 here is BattleInfo.
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.BattleInfo == null)
                                    instance.BattleInfo = _DBBattleInfo.DeserializeLengthDelimited(stream);
                                else
                                    _DBBattleInfo.DeserializeLengthDelimited(stream, instance.BattleInfo);
                                continue;
                            case 27:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.HeroData == null)
                                    instance.HeroData = _DBHeroData.DeserializeLengthDelimited(stream);
                                else
                                    _DBHeroData.DeserializeLengthDelimited(stream, instance.HeroData);
                                continue;
                            case 28:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Currency == null)
                                    instance.Currency = _DBCurrency.DeserializeLengthDelimited(stream);
                                else
                                    _DBCurrency.DeserializeLengthDelimited(stream, instance.Currency);
                                continue;
                            case 29:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Collection == null)
                                    instance.Collection = _DBCollection.DeserializeLengthDelimited(stream);
                                else
                                    _DBCollection.DeserializeLengthDelimited(stream, instance.Collection);
                                continue;
                            case 30:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Shops == null)
                                    instance.Shops = _DBShops.DeserializeLengthDelimited(stream);
                                else
                                    _DBShops.DeserializeLengthDelimited(stream, instance.Shops);
                                continue;
                            case 31:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.CopyScenes == null)
                                    instance.CopyScenes = _DBCopyScenes.DeserializeLengthDelimited(stream);
                                else
                                    _DBCopyScenes.DeserializeLengthDelimited(stream, instance.CopyScenes);
                                continue;
                            case 32:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Incubation == null)
                                    instance.Incubation = _IncubationData.DeserializeLengthDelimited(stream);
                                else
                                    _IncubationData.DeserializeLengthDelimited(stream, instance.Incubation);
                                continue;
                            case 33:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.PieceSub == null)
                                    instance.PieceSub = _DBPlayerPieceSub.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub.DeserializeLengthDelimited(stream, instance.PieceSub);
                                continue;
                            // Field number 34 here is PieceSub2.
                            case 34:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.PieceSub2 == null)
                                    instance.PieceSub2 = _DBPlayerPieceSub2.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub2.DeserializeLengthDelimited(stream, instance.PieceSub2);
                                continue;
                            default:
                                // SkipKey keeps unknown fields from misaligning the reader. Their
                                // bytes still count toward the limit.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            // Returns the filled instance once Position has reached the limit exactly.
            return instance;
        }
        /// <summary>
        /// Same parsing as the length-prefixed reader, but the caller supplies the body length and
        /// no prefix is read from the stream.
        /// </summary>
        public static _DBPlayerPiece DeserializeLength(Stream stream, int length, _DBPlayerPiece instance)
        {
            // These are the same null-list restorations that the other two readers perform.
            if (instance.miscList == null)
                instance.miscList = new List<_MiscData>();
            if (instance.CardLoves == null)
                instance.CardLoves = new List<_DBCardLove>();
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<_DyeColorItem>();
            if (instance.unlockColorItems == null)
                instance.unlockColorItems = new List<int>();
            if (instance.buyGoodsBillno == null)
                instance.buyGoodsBillno = new List<string>();
            if (instance.LevelAwardFlag == null)
                instance.LevelAwardFlag = new List<int>();
            if (instance.RechargeCards == null)
                instance.RechargeCards = new List<_DBRechargeCard>();
            // For example, with Position at 0 and length 57, the limit is 57 and the loop ends
            // after exactly 57 bytes. A length of 0 breaks at once and returns the instance
            // unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                // Position is tested against the caller's bound before each key.
                if (stream.Position >= limit)
                {
                    // Landing exactly on the bound ends the loop. Going past it throws
                    // InvalidOperationException.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The stream ran out before the given length was used up.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                // Same key-byte dispatch as the other readers.
                switch (keyByte)
                {
                    case 10:
                        instance.miscList.Add(_MiscData.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        if (instance.TutorialQuest == null)
                            instance.TutorialQuest = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.TutorialQuest);
                        continue;
                    case 34:
                        if (instance.CircleQuest == null)
                            instance.CircleQuest = _CircleQuest.DeserializeLengthDelimited(stream);
                        else
                            _CircleQuest.DeserializeLengthDelimited(stream, instance.CircleQuest);
                        continue;
                    case 42:
                        if (instance.DailySignInfo == null)
                            instance.DailySignInfo = _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream);
                        else
                            _DAILY_SIGN_INFO.DeserializeLengthDelimited(stream, instance.DailySignInfo);
                        continue;
                    case 50:
                        if (instance.MeleeRecord == null)
                            instance.MeleeRecord = _DBMeleeUserRecord.DeserializeLengthDelimited(stream);
                        else
                            _DBMeleeUserRecord.DeserializeLengthDelimited(stream, instance.MeleeRecord);
                        continue;
                    case 90:
                        if (instance.WildTreasureRecord == null)
                            instance.WildTreasureRecord = _WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            _WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureRecord);
                        continue;
                    case 98:
                        if (instance.TeamHelp == null)
                            instance.TeamHelp = _TEAMHELP.DeserializeLengthDelimited(stream);
                        else
                            _TEAMHELP.DeserializeLengthDelimited(stream, instance.TeamHelp);
                        continue;
                    case 106:
                        if (instance.AugurData == null)
                            instance.AugurData = _AugurData.DeserializeLengthDelimited(stream);
                        else
                            _AugurData.DeserializeLengthDelimited(stream, instance.AugurData);
                        continue;
                    case 114:
                        if (instance.Tutorial == null)
                            instance.Tutorial = _DBTutorial.DeserializeLengthDelimited(stream);
                        else
                            _DBTutorial.DeserializeLengthDelimited(stream, instance.Tutorial);
                        continue;
                    case 122:
                        instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Decodes the full varint key for fields above 15 or for other wire types.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.dyeColorItem.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
                                continue;
                            case 17:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // The field-17 varint is truncated to int.
                                instance.unlockColorItems.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.intimacyLimitBuy == null)
                                    instance.intimacyLimitBuy = _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream);
                                else
                                    _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream, instance.intimacyLimitBuy);
                                continue;
                            case 19:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.buyGoodsBillno.Add(ProtocolParser.ReadString(stream));
                                continue;
                            case 20:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.yuanbaoReq == null)
                                    instance.yuanbaoReq = _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream);
                                else
                                    _DBYuanbaoreqQueue.DeserializeLengthDelimited(stream, instance.yuanbaoReq);
                                continue;
                            case 21:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.ChargeData == null)
                                    instance.ChargeData = _DBChargeData.DeserializeLengthDelimited(stream);
                                else
                                    _DBChargeData.DeserializeLengthDelimited(stream, instance.ChargeData);
                                continue;
                            case 22:
                                if (key.WireType != Wire.Varint)
                                    break;
                                // The field-22 varint is truncated to int.
                                instance.LevelAwardFlag.Add((int)ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 23:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.RechargeCards.Add(_DBRechargeCard.DeserializeLengthDelimited(stream));
                                continue;
                            case 24:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.GuildContribute == null)
                                    instance.GuildContribute = _GuildContribute.DeserializeLengthDelimited(stream);
                                else
                                    _GuildContribute.DeserializeLengthDelimited(stream, instance.GuildContribute);
                                continue;
                            case 25:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.ActivityDailySign == null)
                                    instance.ActivityDailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
                                else
                                    _DBActivityDailySign.DeserializeLengthDelimited(stream, instance.ActivityDailySign);
                                continue;
                            // The inner 26 is a field number (BattleInfo).
                            case 26:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.BattleInfo == null)
                                    instance.BattleInfo = _DBBattleInfo.DeserializeLengthDelimited(stream);
                                else
                                    _DBBattleInfo.DeserializeLengthDelimited(stream, instance.BattleInfo);
                                continue;
                            case 27:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.HeroData == null)
                                    instance.HeroData = _DBHeroData.DeserializeLengthDelimited(stream);
                                else
                                    _DBHeroData.DeserializeLengthDelimited(stream, instance.HeroData);
                                continue;
                            case 28:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Currency == null)
                                    instance.Currency = _DBCurrency.DeserializeLengthDelimited(stream);
                                else
                                    _DBCurrency.DeserializeLengthDelimited(stream, instance.Currency);
                                continue;
                            case 29:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Collection == null)
                                    instance.Collection = _DBCollection.DeserializeLengthDelimited(stream);
                                else
                                    _DBCollection.DeserializeLengthDelimited(stream, instance.Collection);
                                continue;
                            case 30:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Shops == null)
                                    instance.Shops = _DBShops.DeserializeLengthDelimited(stream);
                                else
                                    _DBShops.DeserializeLengthDelimited(stream, instance.Shops);
                                continue;
                            case 31:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.CopyScenes == null)
                                    instance.CopyScenes = _DBCopyScenes.DeserializeLengthDelimited(stream);
                                else
                                    _DBCopyScenes.DeserializeLengthDelimited(stream, instance.CopyScenes);
                                continue;
                            case 32:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.Incubation == null)
                                    instance.Incubation = _IncubationData.DeserializeLengthDelimited(stream);
                                else
                                    _IncubationData.DeserializeLengthDelimited(stream, instance.Incubation);
                                continue;
                            case 33:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.PieceSub == null)
                                    instance.PieceSub = _DBPlayerPieceSub.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub.DeserializeLengthDelimited(stream, instance.PieceSub);
                                continue;
                            // The inner 34 is a field number (PieceSub2).
                            case 34:
                                if (key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.PieceSub2 == null)
                                    instance.PieceSub2 = _DBPlayerPieceSub2.DeserializeLengthDelimited(stream);
                                else
                                    _DBPlayerPieceSub2.DeserializeLengthDelimited(stream, instance.PieceSub2);
                                continue;
                            default:
                                // Unknown fields are skipped by wire type and still count toward
                                // the length.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            // Returns the instance passed in.
            return instance;
        }


        /// <summary>
        /// Writes fields in ascending field number with no length prefix for the whole message.
        /// Null fields and empty lists write nothing, and the has_ flags are not checked, so a
        /// field set and then cleared to null is omitted. Nested messages each get their own key
        /// and length.
        /// </summary>
        public static void Serialize(Stream stream, _DBPlayerPiece instance)
        {
            if (instance.miscList != null)
            {
                // Each element becomes its own field-1 record with its own key, not one packed
                // block.
                foreach (_MiscData i in instance.miscList)
                {
                    // Key byte 10 means field 1, length-delimited.
                    stream.WriteByte(10);
                    // The element goes to a scratch stream because its length has to be written
                    // before its bytes and is known only after serializing.
                    using (var ms = new MemoryStream())
                    {
                        _MiscData.Serialize(ms, i);
                        // The byte count, written next as a varint. For example, 300 becomes 0xAC
                        // 0x02, since 300 & 127 = 44 with the continuation bit gives 0xAC, and 300
                        // >> 7 = 2.
                        uint n = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, n);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so only n bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)n);
                    }
                }
            }
            if (instance.TutorialQuest != null)
            {
                // 26 = (3 << 3) | 2.
                stream.WriteByte(26);
                using (var ms = new MemoryStream())
                {
                    _TutorialQuest.Serialize(ms, instance.TutorialQuest);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.CircleQuest != null)
            {
                // 34 = (4 << 3) | 2.
                stream.WriteByte(34);
                using (var ms = new MemoryStream())
                {
                    _CircleQuest.Serialize(ms, instance.CircleQuest);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.DailySignInfo != null)
            {
                // 42 = (5 << 3) | 2.
                stream.WriteByte(42);
                using (var ms = new MemoryStream())
                {
                    _DAILY_SIGN_INFO.Serialize(ms, instance.DailySignInfo);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.MeleeRecord != null)
            {
                // 50 = (6 << 3) | 2.
                stream.WriteByte(50);
                using (var ms = new MemoryStream())
                {
                    _DBMeleeUserRecord.Serialize(ms, instance.MeleeRecord);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.WildTreasureRecord != null)
            {
                // 90 = (11 << 3) | 2.
                stream.WriteByte(90);
                using (var ms = new MemoryStream())
                {
                    _WildTreasure.Serialize(ms, instance.WildTreasureRecord);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.TeamHelp != null)
            {
                // 98 = (12 << 3) | 2.
                stream.WriteByte(98);
                using (var ms = new MemoryStream())
                {
                    _TEAMHELP.Serialize(ms, instance.TeamHelp);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.AugurData != null)
            {
                // 106 = (13 << 3) | 2.
                stream.WriteByte(106);
                using (var ms = new MemoryStream())
                {
                    _AugurData.Serialize(ms, instance.AugurData);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.Tutorial != null)
            {
                // 114 = (14 << 3) | 2.
                stream.WriteByte(114);
                using (var ms = new MemoryStream())
                {
                    _DBTutorial.Serialize(ms, instance.Tutorial);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.CardLoves != null)
            {
                foreach (_DBCardLove i in instance.CardLoves)
                {
                    // 122 = (15 << 3) | 2, written once per card.
                    stream.WriteByte(122);
                    using (var ms = new MemoryStream())
                    {
                        _DBCardLove.Serialize(ms, i);
                        uint n = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, n);
                        stream.Write(ms.GetBuffer(), 0, (int)n);
                    }
                }
            }
            if (instance.dyeColorItem != null)
            {
                foreach (_DyeColorItem i in instance.dyeColorItem)
                {
                    // The field-16 key is 130, which needs two varint bytes: 130 & 127 = 2 with
                    // the continuation bit gives 130, and 130 >> 7 = 1.
                    stream.Write(new byte[] {130, 1}, 0, 2);
                    using (var ms = new MemoryStream())
                    {
                        _DyeColorItem.Serialize(ms, i);
                        uint n = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, n);
                        stream.Write(ms.GetBuffer(), 0, (int)n);
                    }
                }
            }
            if (instance.unlockColorItems != null)
            {
                foreach (int i in instance.unlockColorItems)
                {
                    // The key (17 << 3) | 0 = 136 encodes as 136, 1. Each value gets its own key
                    // and is not packed.
                    stream.Write(new byte[] {136, 1}, 0, 2);
                    // Casting int to ulong sign-extends, so negative values take the full ten
                    // varint bytes, and -1 is written as 0xFFFFFFFFFFFFFFFF.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.intimacyLimitBuy != null)
            {
                // The key (18 << 3) | 2 = 146 encodes as 146, 1.
                stream.Write(new byte[] {146, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBINTIMACY_LIMIT_BUY_LIST.Serialize(ms, instance.intimacyLimitBuy);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.buyGoodsBillno != null)
            {
                foreach (string i in instance.buyGoodsBillno)
                {
                    // The key (19 << 3) | 2 = 154 encodes as 154, 1.
                    stream.Write(new byte[] {154, 1}, 0, 2);
                    // WriteBytes writes the UTF-8 bytes behind a length. A null string in the list
                    // makes Encoding.UTF8.GetBytes throw ArgumentNullException.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            if (instance.yuanbaoReq != null)
            {
                // The key (20 << 3) | 2 = 162 encodes as 162, 1.
                stream.Write(new byte[] {162, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBYuanbaoreqQueue.Serialize(ms, instance.yuanbaoReq);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.ChargeData != null)
            {
                // The key (21 << 3) | 2 = 170 encodes as 170, 1.
                stream.Write(new byte[] {170, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBChargeData.Serialize(ms, instance.ChargeData);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.LevelAwardFlag != null)
            {
                foreach (int i in instance.LevelAwardFlag)
                {
                    // The key (22 << 3) | 0 = 176 encodes as 176, 1, one per flag.
                    stream.Write(new byte[] {176, 1}, 0, 2);
                    // Sign-extended like field 17, so negative flags take ten bytes.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.RechargeCards != null)
            {
                foreach (_DBRechargeCard i in instance.RechargeCards)
                {
                    // The key (23 << 3) | 2 = 186 encodes as 186, 1.
                    stream.Write(new byte[] {186, 1}, 0, 2);
                    using (var ms = new MemoryStream())
                    {
                        _DBRechargeCard.Serialize(ms, i);
                        uint n = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, n);
                        stream.Write(ms.GetBuffer(), 0, (int)n);
                    }
                }
            }
            if (instance.GuildContribute != null)
            {
                // The key (24 << 3) | 2 = 194 encodes as 194, 1.
                stream.Write(new byte[] {194, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _GuildContribute.Serialize(ms, instance.GuildContribute);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.ActivityDailySign != null)
            {
                // The key (25 << 3) | 2 = 202 encodes as 202, 1.
                stream.Write(new byte[] {202, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBActivityDailySign.Serialize(ms, instance.ActivityDailySign);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.BattleInfo != null)
            {
                // The key (26 << 3) | 2 = 210 encodes as 210, 1.
                stream.Write(new byte[] {210, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBBattleInfo.Serialize(ms, instance.BattleInfo);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.HeroData != null)
            {
                // The key (27 << 3) | 2 = 218 encodes as 218, 1.
                stream.Write(new byte[] {218, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBHeroData.Serialize(ms, instance.HeroData);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.Currency != null)
            {
                // The key (28 << 3) | 2 = 226 encodes as 226, 1.
                stream.Write(new byte[] {226, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBCurrency.Serialize(ms, instance.Currency);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.Collection != null)
            {
                // The key (29 << 3) | 2 = 234 encodes as 234, 1.
                stream.Write(new byte[] {234, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBCollection.Serialize(ms, instance.Collection);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.Shops != null)
            {
                // The key (30 << 3) | 2 = 242 encodes as 242, 1.
                stream.Write(new byte[] {242, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBShops.Serialize(ms, instance.Shops);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.CopyScenes != null)
            {
                // The key (31 << 3) | 2 = 250 encodes as 250, 1, the last key whose second byte is
                // 1.
                stream.Write(new byte[] {250, 1}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBCopyScenes.Serialize(ms, instance.CopyScenes);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.Incubation != null)
            {
                // The key (32 << 3) | 2 = 258: 258 & 127 = 2 with the continuation bit gives 130,
                // and 258 >> 7 = 2.
                stream.Write(new byte[] {130, 2}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _IncubationData.Serialize(ms, instance.Incubation);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.PieceSub != null)
            {
                // The key (33 << 3) | 2 = 266 encodes as 138, 2.
                stream.Write(new byte[] {138, 2}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBPlayerPieceSub.Serialize(ms, instance.PieceSub);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
            if (instance.PieceSub2 != null)
            {
                // The key (34 << 3) | 2 = 274 encodes as 146, 2. This is the last field written.
                stream.Write(new byte[] {146, 2}, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _DBPlayerPieceSub2.Serialize(ms, instance.PieceSub2);
                    uint n = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, n);
                    stream.Write(ms.GetBuffer(), 0, (int)n);
                }
            }
        }


        /// <summary>
        /// Returns the message body alone, with no length prefix, so it can be read back with
        /// Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_DBPlayerPiece instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies exactly Length bytes, unlike GetBuffer, so the result has no
                // trailing spare capacity.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte count as a varint and then the body. This is the format
        /// DeserializeLengthDelimited(Stream) reads, which lets several messages follow one another
        /// in a stream.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBPlayerPiece instance)
        {
            // The whole body is built first because its size must be known before the prefix can
            // be written.
            byte[] buffer = SerializeToBytes(instance);
            // For example, a 1000-byte body gets the prefix 0xE8 0x07, since 1000 & 127 = 104 with
            // the continuation bit gives 0xE8, and 1000 >> 7 = 7.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
	
}
